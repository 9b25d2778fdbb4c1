/*
 * Builds radio-interface messages for radios and voters, marshals them with
 * Helper.StructureToByteArray, and sends them over UDP to a resource's card, or to a multicast
 * proxy for renew requests on connection type 3. Headers come from Helper.SetMsgHeaderForRadio or
 * the local InitRadioCtrlHeader. Sequence numbers and version fields are swapped to network order,
 * while ids are copied as given. Most senders log exceptions instead of throwing;
 * ProfilerRadioCtrlHeader lets them reach the caller.
 */
using System;
using LordaFen;
using System.Runtime.InteropServices;
using MBLogger;
using MBCommunication;
using System.Net;

namespace QUAMEVIA.MBInterfaces
{
    public static class RadioRemoteCtrlInterface
    {
        public static object lockObject = new object();
        
        /// <summary>
        /// Starts a remote-control message: a REG to RD header in the radio-interface group with
        /// the REMOTE_CNTRL id, then the radio id and the command byte.
        /// </summary>
        private static sRadioCtrlMsg InitRadioCtrlMsg(ushort radioId ,byte cmd)
        {
            sRadioCtrlMsg msg = new sRadioCtrlMsg();
            Helper.SetMsgHeaderForRadio(ref msg.header, (byte)eGroupId.RADIO_INTERFACE, (byte)eRadioMsgIds.REMOTE_CNTRL);
            msg.userID = radioId;
            msg.cmd = cmd;
            return msg;
        }

        /// <summary>
        /// Writes the same header as InitRadioCtrlMsg, by ref, into the sRadioCtrlHeader embedded
        /// in a larger message, so the caller's struct field is filled in place.
        /// </summary>
        private static void InitRadioCtrlHeader(ushort radioId, byte cmd, ref sRadioCtrlHeader header)
        {
            Helper.SetMsgHeaderForRadio(ref header.header, (byte)eGroupId.RADIO_INTERFACE, (byte)eRadioMsgIds.REMOTE_CNTRL);
            header.userID = radioId;
            header.cmd = cmd;
        }

        private static void SendRadioControlMsg(Resource resource, byte Command)
        {
            try
            {
                sRadioCtrlMsg msg = InitRadioCtrlMsg(resource.Id, Command);
                msg.userID = resource.Id;
                // Only header, cmd and userID are counted, so StructureToByteArray returns just
                // that many leading bytes of the marshalled struct and anything after them is not
                // sent.
                int sizeofMsg = Marshal.SizeOf(msg.header) + Marshal.SizeOf(msg.cmd) + Marshal.SizeOf(msg.userID);
                Helper.SendMsgToRadio(resource, Helper.StructureToByteArray(msg, sizeofMsg));
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: RadioRemoteCtrlInterface: SendRadioControlMsg: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Command goes into the header's cmd byte. The protocol type and request flag are fixed,
        /// so every call asks for the same mimic protocol to be active.
        /// </summary>
        public static void SendMMCProtocolChangeMsg(Radio radio, byte Command, uint msgSeqNum)
        {
            try
            {
                sMMCProtocolChangeMsg msg = new sMMCProtocolChangeMsg();
                InitRadioCtrlHeader(radio.Id, Command, ref msg.header);

                // Example: on a little-endian host, sequence number 1 is stored as 0x01000000, so
                // it goes out most significant byte first.
                msg.mmcProtocolChange.msgSeqNum = (uint)IPAddress.HostToNetworkOrder((int)msgSeqNum);
                msg.mmcProtocolChange.protocolType = (byte)E_MMC_TETRA_MIMIC_PROTOCOL_TYPE.TETRA_MMC_MIMIC_TYPE_APX_SMARTNET;
                msg.mmcProtocolChange.requestFlag = (byte)eRequestFlag.REQ_MIMIC_ACTIVE;

                int sizeofMsg = Marshal.SizeOf(msg);
                // Passes RD_NUM_4 as the port-or-address argument, rather than the radio port the
                // other senders use.
                Helper.SendMsgToRadio(radio, Helper.StructureToByteArray(msg, sizeofMsg), (byte)eRdAddr.RD_NUM_4);
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: RadioRemoteCtrlInterface: SendsApxRadioMimicDataMsg: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Forces the voter's receive, transmit and mute selections. The three selections and the
        /// steering mode are copied in unchanged, the report flag is cleared, and the initiator is
        /// the workstation's WSGU resource.
        /// </summary>
        public static void SendVoterRadioSelectByForceMsg(Voter voter, sVoterRadioSelect selectedRx, sVoterRadioSelect selectedTx, sVoterRadioSelect muteState, byte txStearingMode)
        {
            try
            {
                sVoterRadioSelectByForceMsg msg = new sVoterRadioSelectByForceMsg();
                msg.msgVer.version = (ushort)IPAddress.HostToNetworkOrder((short)eMsgVersion.MINOR);
                msg.msgVer.revision = (ushort)IPAddress.HostToNetworkOrder((short)eMsgVersion.MAJOR);
                msg.voterUniqueId = voter.Id;
                msg.reportFlag = 0;
                msg.initiatorId = DAL.Instance.DaSettings.WSGUResource.Id;
                msg.initiatorName = "MLC8000DA";
                msg.selectedRx = selectedRx;
                msg.selectedTx = selectedTx;
                msg.muteState = muteState;
                msg.txStearingState = txStearingMode;
                Helper.SetMsgHeaderForRadio(ref msg.msgHeader, (byte)eGroupId.RADIO_INTERFACE, (byte)eRadioMsgIds.VOTER_SELECT);
                Helper.SendMsgToRadio(voter, Helper.StructureToByteArray(msg, Marshal.SizeOf(msg)));
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: RadioRemoteCtrlInterface: SendVoterRadioSelectByForceMsg: " + ex.Message);
                }
            }
        }

        public static void SendRenewDisplayToRadio(Radio radio)
        {
            uint destIP;
            int size = 0;
            byte[] bytes;
            sResourceDataRqst_withSeqNum msg = new sResourceDataRqst_withSeqNum();
            sMcastResendMsgRqst mcastResendRequestMsg = new sMcastResendMsgRqst();

            try
            {
                QUAMEVIA.TalkPathTypes.TalkPath tmpTalkPath;
                // Talk paths are keyed like resources, with the id above the logical index. If
                // none exists for this radio, nothing is sent and nothing is logged.
                DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(radio.Id, radio.LogicalIndex), out tmpTalkPath);
                if (tmpTalkPath != null)
                {
                    if (DAL.Instance.DaSettings.DAType == (ushort)SystemType.MLC8000DA)
                    {
                        // For this DA type the request goes straight to the radio's card, with
                        // source and destination 0 and the WSGU id as initiator, unless the talk
                        // path's connection type is 3.
                        if (tmpTalkPath.McastConnectionType != 3)
                        {
                            FillRenewDisplayToRadio(ref msg, 0, 0, tmpTalkPath.CurrMsgSeqNum, tmpTalkPath.Resource.Id, DAL.Instance.DaSettings.WSGUResource.Id);
                            destIP = radio.CardIP;
                            size = Marshal.SizeOf(typeof(sResourceDataRqst_withSeqNum));
                            bytes = Helper.StructureToByteArray(msg, Marshal.SizeOf(msg));
                        }
                        else
                        {
                            // On connection type 3 the request names the proxy's id as initiator
                            // and is wrapped in a multicast resend request for the proxy IP.
                            // sendUdpMsg sends the size returned by FillsMcastResendMsgRqst, not
                            // the wrapper's full size.
                            destIP = tmpTalkPath.McastProxyIP;
                            FillRenewDisplayToRadio(ref msg, 0, 0, tmpTalkPath.CurrMsgSeqNum, tmpTalkPath.Resource.Id, tmpTalkPath.McastProxyUId);
                            // The cast expects the talk path's resource to be a Radio; if it is
                            // not, the exception is caught and logged below.
                            size = SystemCallsInterface.FillsMcastResendMsgRqst(tmpTalkPath.Resource.Id, ((Radio)tmpTalkPath.Resource).LogicalIndex,
                                                                                   tmpTalkPath.Resource.CardIP,
                                                                                   ref mcastResendRequestMsg,
                                                                                   Helper.StructureToByteArray(msg, Marshal.SizeOf(msg)),
                                                                                   (ushort)Marshal.SizeOf(msg));
                            bytes = Helper.StructureToByteArray(mcastResendRequestMsg, Marshal.SizeOf(mcastResendRequestMsg));
                        }
                        if (NetworkConnections.GetInstance().UDPControl != null)
                        {
                            NetworkConnections.GetInstance().UDPControl.sendUdpMsg(bytes, size, destIP, (byte)UDPPorts.RADIO_PORT);
                        }

                    }
                    else
                    {
                        // Other DA types use the REG to RD header and Helper.SendMsgToRadio, with
                        // the WSGU id as initiator.
                        FillRenewDisplayToRadio(ref msg, (byte)EnumMsgSrcDest.REG,
                                          (byte)EnumMsgSrcDest.RD, tmpTalkPath.CurrMsgSeqNum, tmpTalkPath.Resource.Id, DAL.Instance.DaSettings.WSGUResource.Id);
                        Helper.SendMsgToRadio(radio, Helper.StructureToByteArray(msg, Marshal.SizeOf(msg)),
                         (byte)UDPPorts.RADIO_PORT);
                    }

                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: RadioRemoteCtrlInterface: SendRenewDisplayToRadio: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Fills the renew request's header and body. Only the sequence number is swapped to
        /// network order; uniqueId and initiatorId are stored as given.
        /// </summary>
        public static void FillRenewDisplayToRadio(ref sResourceDataRqst_withSeqNum msg,
                                                   byte msgSrc,
                                                   byte msgDest,
                                                   uint msgSeqNum,
                                                   ushort radioId,
                                                   ushort initiatorId)

        {
            msg.msgHeader.groupID = (byte)eGroupId.RADIO_INTERFACE;
            msg.msgHeader.msgID = (byte)eRadioMsgIds.RENEW_REQ_MSG;
            msg.msgHeader.msgSrc = msgSrc;
            msg.msgHeader.msgDest = msgDest;
            msg.uniqueId = radioId;
            msg.msgSeqNum = (uint)IPAddress.HostToNetworkOrder((int)msgSeqNum);
            msg.initiatorId = initiatorId;
        }

        /// <summary>
        /// Acknowledges a voter node alarm as a request from an external application, naming the
        /// WSGU resource as initiator and the node by nodeId.
        /// </summary>
        public static void AcknowledgeVoterAlarm(Voter voter, ushort nodeId)
        {
            try
            {
                sVoterNodeRadioDeviceStatusFix msg = new sVoterNodeRadioDeviceStatusFix();
                msg.failureDirection = (byte)eFailureDirection.REQ;
            	msg.initiatorData.appSrc = (byte)EnumMsgSrcDest.ExternalApplication;	
            	msg.initiatorData.initiatorId = DAL.Instance.DaSettings.WSGUResource.Id;
            	msg.initiatorData.userName = "MLC8000DA";	
            	msg.voterUID = voter.Id;
            	msg.nodeId = nodeId;
                Helper.SetMsgHeaderForRadio(ref msg.msgHeader, 
                                            (byte)eGroupId.RADIO_INTERFACE, (byte)eRadioMsgIds.VOTER_NODE_ALARM_ACK);
                // Only this DA type sets the direction fields, from 0 to MMC; for other types they
                // keep their default zero.
                if (DAL.Instance.DaSettings.DAType == (ushort)SystemType.MLC8000DA)
                {
                    msg.msgDirection.msgDirFrom = 0;
                    msg.msgDirection.msgDirTo = (byte)eDeviceDestinationType.MMC;
                }
                Helper.SendMsgToRadio(voter, Helper.StructureToByteArray(msg, Marshal.SizeOf(msg)));
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LOGGER_LEVELS.ERROR, "********Exception: RadioRemoteCtrlInterface: AcknowledgeVoterAlarm: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sends profiler parameters to the radio. Type and opcode are truncated to bytes, so 257
        /// becomes 1. There is no try block, so any exception from marshalling or sending reaches
        /// the caller.
        /// </summary>
        public static void ProfilerRadioCtrlHeader(Radio res, int type, int opcode)
        {
            sMMCProfilerParamsMsg param = new sMMCProfilerParamsMsg();
            // init() runs before any field is set, so it cannot undo the header, opcode or type
            // written after it.
            param.init();
            InitRadioCtrlHeader(res.Id, (byte)eRadioCtrlCmd.RD_MMC_PROFILER_REMOTE_PARAMS, ref param.header);
            param.profilerParams.opcode = (byte)opcode;
            param.profilerParams.type = (byte)type;

            int sizeofMsg = Marshal.SizeOf(param);

            Helper.SendMsgToRadio(res, Helper.StructureToByteArray(param, sizeofMsg));
        }
    }
}
