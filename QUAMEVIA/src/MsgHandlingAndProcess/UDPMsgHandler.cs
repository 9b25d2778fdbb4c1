/*
 * Receives datagrams from the UDP control connection, decodes their common header and routes them
 * by group and message ID to local handlers. Anything it does not handle itself goes on to the
 * shared MsgHandler. A single lazily created instance subscribes OnCtrlMsgReceived to the control
 * socket when it is built, and SubscribeUDPControl can subscribe it later if it is not yet
 * subscribed. Handlers decode the raw bytes into structs with Helper.ByteArrayToStructure and
 * update talk paths and resources held in DAL.Instance; some also send replies over the same
 * control connection. Authentication requests run on their own threads, are serialized by
 * DAL.AuthenticationLockObj and wait on DAL's authentication events.
 */
using MBCommunication;
using LordaFen;
using MBLogger;
using System;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;

namespace QUAMEVIA.MsgHandlingAndProcess
{
    public class UDPMsgHandler
    {
        /// <summary>
        /// This shared general handler receives every message this class does not handle itself,
        /// and it also receives remote control messages after local processing.
        /// </summary>
        private MsgHandler msgHandler;
        /// <summary>
        /// The single instance is created on the first getInstance call.
        /// </summary>
        private static UDPMsgHandler udpMsgHandlerInstance;

        /// <summary>
        /// The constructor is private, so instances come only from getInstance. Construction
        /// subscribes to the control socket at once; if the socket appears later,
        /// SubscribeUDPControl is needed.
        /// </summary>
        private UDPMsgHandler()
        {
            msgHandler = MsgHandler.getInstance();
            SubscribeUDPPorts();
        }

        /// <summary>
        /// Subscribes whenever the control connection and its socket exist, without checking
        /// IsSubscribedOnMsg.
        /// </summary>
        public void SubscribeUDPPorts()
        {
            if (NetworkConnections.GetInstance().UDPControl != null && NetworkConnections.GetInstance().UDPControl.GetSocket() != null)
                NetworkConnections.GetInstance().UDPControl.subscribeOnMsgEvent(OnCtrlMsgReceived);
        }

        /// <summary>
        /// Does the same subscription, but skips it when IsSubscribedOnMsg is already true.
        /// </summary>
        public void SubscribeUDPControl()
        {
            if (NetworkConnections.GetInstance().UDPControl != null
                && NetworkConnections.GetInstance().UDPControl.GetSocket() != null
                && !NetworkConnections.GetInstance().UDPControl.IsSubscribedOnMsg)
                NetworkConnections.GetInstance().UDPControl.subscribeOnMsgEvent(OnCtrlMsgReceived);
        }

        /// <summary>
        /// Creates the instance lazily, with no locking; the first caller also triggers the socket
        /// subscription made in the constructor.
        /// </summary>
        public static UDPMsgHandler getInstance()
        {
            if (udpMsgHandlerInstance == null)
            {
                udpMsgHandlerInstance = new UDPMsgHandler();
            }
            return udpMsgHandlerInstance;
        }

        /// <summary>
        /// This is the entry point for every received control datagram. Only the common header is
        /// decoded here, and its groupID picks the handler; each handler then decodes the full
        /// struct it needs from the same buffer.
        /// </summary>
        public void OnCtrlMsgReceived(byte[] msg, int len, IPEndPoint remoteEP)
        {
            SSRNCHeader msgHeader = new SSRNCHeader();

            Helper.ByteArrayToStructure(msg, ref msgHeader);

            // Any exception from a group handler is logged under Error_Recovery_Activities, and
            // the message is then dropped instead of being passed on.
            try
            {
                switch (msgHeader.groupID)
                {
                    case (byte)EMMessageGroup.RADIO_REMOTE_CONTROL_GROUP:
                        HandleRadioRemoteCtrl(ref msgHeader, msg, len);
                        break;
                    // Group 0 is routed to radio intercom handling.
                    case 0:
                        HandleRadioIntercom(ref msgHeader, msg, len);
                        break;
                    case (byte)EMMessageGroup.INDICATION_GROUP:
                        HandleIndications(ref msgHeader, msg, len, remoteEP);
                        break;
                    case (byte)EMMessageGroup.USER_LOGIN_GROUP:
                        HandleUserLogon(ref msgHeader, msg, len, remoteEP);
                        break;
                    // Groups with no local handler go to the general MsgHandler unchanged.
                    default:
                        msgHandler.OnMsgReceived(msg, len);
                        break;
                }
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogCategory.Error_Recovery_Activities, ("********Exception: MsgHandler: OnCtrlMsgReceived: " + ex.Message));
                }
            }
        }

        /// <summary>
        /// Administrative remote control goes only to MsgProcess.ProcessVoterInfo and is not
        /// forwarded to MsgHandler.
        /// </summary>
        private void HandleRadioRemoteCtrl(ref SSRNCHeader msgHeader, byte[] msg, int len)
        {
            switch ((EMRadioRemoteCommands)msgHeader.msgID)
            {
                case EMRadioRemoteCommands.RADIO_REMOTE_CONTROL:
                    HandleRadioRemoteCtrlMsg(msg, len);
                    break;

                case EMRadioRemoteCommands.ADMINISTRATIVE_REMOTE_CONTROL:
                    MsgProcess.getInstance().ProcessVoterInfo(msg, len);
                    break;

                default:
                    msgHandler.OnMsgReceived(msg, len);
                    break;
            }
        }

        /// <summary>
        /// Reads the remote command; on an MMC protocol change the talk path is updated,
        /// then the msg is passed to the msg handler
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        private void HandleRadioRemoteCtrlMsg(byte[] msg, int len)
        {
            // The message is first decoded only far enough to read cmd. The full protocol-change
            // struct is decoded from the same bytes only when cmd matches.
            sRadioCtrlMsg rtcId = new sRadioCtrlMsg();
            Helper.ByteArrayToStructure(msg, ref rtcId);

            if (Logger.GetInstance() != null)
            {
                Logger.GetInstance().AddToLogger((byte)LogCategory.Error_Recovery_Activities, "HandleRadioRemoteCtrlMsg: Command" + rtcId.cmd);
            }

            if (rtcId.cmd == (int)EMRemoteCommands.MMC_PROTOCOL_CHANGE)
            {
                sMMCProtocolChangeMsg mmcProtocolChange = new sMMCProtocolChangeMsg();
                Helper.ByteArrayToStructure(msg, ref mmcProtocolChange);
                TalkPathTypes.TalkPath tp = null;
                // The talk path key is built from the header's userID with logical index 0.
                if (DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(mmcProtocolChange.header.userID, 0), out tp))
                {
                    TalkPathTypes.TalkPathVoter voter = tp as TalkPathTypes.TalkPathVoter;
                    // If the message's sequence number fails the talk path's check, the MMC
                    // protocol change timer is armed with 1000.
                    if (!tp.CheckMsgSeqNum(mmcProtocolChange.mmcProtocolChange.msgSeqNum))
                    {
                        tp.timer.SetTimer((uint)TalkPathTypes.TimerID.MMC_PROTOCOL_CHANGE_1_MIN_TIMER_ID, 1000);
                    }
                    // Only voter talk paths record the new protocol type; other talk path kinds
                    // get only the sequence check.
                    if (voter != null)
                    {
                        voter.ProtocolType = mmcProtocolChange.mmcProtocolChange.protocolType;
                    }
                }
            }

            // The message is forwarded in every case, including after a protocol change.
            msgHandler.OnMsgReceived(msg, len);
        }

        /// <summary>
        /// On procedure connect msg, msg transport is received, the attachString is the only element needed
        /// all other parts of the msg are used as reference when we connect.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        private void HandleRadioIntercom(ref SSRNCHeader msgHeader, byte[] msg, int len)
        {
            // Only CONNECT_TRANSPORT is handled locally; all other intercom messages go to
            // MsgHandler.
            switch ((EMRadioIntercom)msgHeader.msgID)
            {
                case EMRadioIntercom.CONNECT_TRANSPORT:
                    ProcessUDPConnectTransportMsg(msg, len);
                    break;

                default:
                    msgHandler.OnMsgReceived(msg, len);
                    break;
            }
        }

        /// <summary>
        /// Both VGU status message IDs go to the same repeat and priority update.
        /// </summary>
        public void HandleIndications(ref SSRNCHeader msgHeader, byte[] msg, int len, IPEndPoint remoteEP)
        {
            switch (msgHeader.msgID)
            {
                case (int)EMIndications.TALK_PATH_VALIDY_CHECK:
                    HandleTalkPathValidyCheck(msg, len, remoteEP);
                    break;

                case (int)EMIndications.VGU_REPEAT_STATUS_DATA_e:
                case (int)EMIndications.VGU_STATUS_DATA_e:
                    ProcessVguRepeatPriorityState(msg, len);
                    break;

                case (int)EMIndications.VGU_SW_VERSION_DATA_e:
                    ProcessGetDAVersion(msg, len);
                    break;

                case (int)EMIndications.VGU_STATUS_STEERING_DATA_e:
                    ProcessVguStatusDa(msg, len);
                    break;

                default:
                    msgHandler.OnMsgReceived(msg, len);
                    break;
            }
        }

        public void HandleUserLogon(ref SSRNCHeader msgHeader, byte[] msg, int len, IPEndPoint remoteEP)
        {
            switch (msgHeader.msgID)
            {
                case (int)LordaFen.EMUserLogin.CT_CONNECT_IDENTIFY:
                    {
                        ProcessDAConnectIdentifyMsg(msg, len, remoteEP);
                        break;
                    }
                case (int)LordaFen.EMUserLogin.DS_CONNECT_IDENTIFY_RQST:
                    ProcessDAConnectIdentifyRqst(msg, len, remoteEP);
                    break;
                case (int)LordaFen.EMUserLogin.CTS_CONNECT_IDENTIFY:
                    ProcessCTConnectIdentifyMsg(msg, len);
                    break;
                default:
                    msgHandler.OnMsgReceived(msg, len);
                    break;
            }
        }

        /// <summary>
        /// Handles both directions of a talk path validity check. A request (rqstFlag 1) is turned
        /// into a reply in place and sent back. A reply updates the local talk path's status and
        /// timers.
        /// </summary>
        public void HandleTalkPathValidyCheck(byte[] msg, int len, IPEndPoint remoteEP)
        {
            TalkPathTypes.TalkPath tp;
            sTalkpathValidityCheck tpValidityCheck = new sTalkpathValidityCheck();

            Helper.ByteArrayToStructure(msg, ref tpValidityCheck);

            // A message shorter than the struct is ignored, whether it is a request or a reply.
            if (Marshal.SizeOf(tpValidityCheck) > len) return;

            if (1 == tpValidityCheck.commonInfo.rqstFlag)
            {
                // Clearing the flags turns the received request into the reply. errorType starts
                // at 0 and is set below only if a check fails.
                tpValidityCheck.commonInfo.rqstFlag = 0;
                tpValidityCheck.commonInfo.errorType = 0;
                // check whether the validity check request targets the wsgu resource
                if (DAL.Instance.DaSettings.WSGUResource.Id != tpValidityCheck.commonInfo.destSide.uniqueId ||
                    0 != tpValidityCheck.commonInfo.destSide.logicalIx)
                {
                    // The target is not our WSGU resource at logical index 0, so the reply reports
                    // an unknown side of the gateway-to-RCM kind.
                    tpValidityCheck.commonInfo.errorType = (sbyte)(EMTVCheckError.TV_CHECK_ERR_SIDE_UNKNOWN);
                    tpValidityCheck.commonInfo.oneSidedConType = (sbyte)EMTVCheckOneSided.TV_CHECK_ONE_SIDED_GATEWAY_TO_RCM;
                }
                // check whether the source side points to us (we are the dest)
                else if (!DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(tpValidityCheck.commonInfo.rqstSide.uniqueId, tpValidityCheck.commonInfo.rqstSide.logicalIx), out tp))
                {
                    // No talk path exists for the requesting side, so the reply reports an unknown
                    // side of the gateway-to-gateway kind.
                    tpValidityCheck.commonInfo.errorType = (sbyte)(EMTVCheckError.TV_CHECK_ERR_SIDE_UNKNOWN);
                    tpValidityCheck.commonInfo.oneSidedConType = (sbyte)EMTVCheckOneSided.TV_CHECK_ONE_SIDED_GATEWAY_TO_GATEWAY;
                }

                // The reply is sent whether or not an error was set. It goes to the requester's
                // card IP if the requester is a known resource; otherwise it goes back to the
                // datagram's source address.
                Resource src;
                if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(tpValidityCheck.commonInfo.rqstSide.uniqueId, tpValidityCheck.commonInfo.rqstSide.logicalIx), out src))
                {

                    // The full received length is echoed, so the reply has the same size as the
                    // request.
                    if (NetworkConnections.GetInstance().UDPControl != null)
                        NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(tpValidityCheck, len), len, src.CardIP, (byte)MBCommunication.UDP_Client.Priority_e.HIGH);
                }
                else
                {
                    // The source address bytes are packed into a uint with BitConverter and passed
                    // to sendUdpMsg in place of a CardIP.
                    if (NetworkConnections.GetInstance().UDPControl != null)
                        NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(tpValidityCheck, len), len, BitConverter.ToUInt32(remoteEP.Address.GetAddressBytes(), 0), (byte)MBCommunication.UDP_Client.Priority_e.HIGH);
                }
            }
            // this is the response already, so we do our internal handling
            else
            {
                // When the descriptor is 5, the talk path is found by the multicast radio info;
                // otherwise it is found by the destination side.
                if (tpValidityCheck.commonInfo.talkpathDescr == 5)
                {
                    DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(tpValidityCheck.mcastInfo.radioInfo.uniqueId, tpValidityCheck.mcastInfo.radioInfo.logicalIx), out tp);
                }
                else
                {
                    DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(tpValidityCheck.commonInfo.destSide.uniqueId, tpValidityCheck.commonInfo.destSide.logicalIx), out tp);
                }

                // A reply for a talk path not present in DAL is ignored.
                if (tp != null)
                {
                    // an error occurred
                    if (tpValidityCheck.commonInfo.errorType != 0)
                    {
                        // These four one-sided kinds set the talk path's status to 2. The
                        // BC_CHANNEL kind instead makes DAL select a new RPDFL id. Any other kind
                        // changes nothing.
                        if ((sbyte)EMTVCheckOneSided.TV_CHECK_ONE_SIDED_GATEWAY_TO_RCM == tpValidityCheck.commonInfo.oneSidedConType ||
                            (sbyte)EMTVCheckOneSided.TV_CHECK_ONE_SIDED_GATEWAY_TO_GATEWAY == tpValidityCheck.commonInfo.oneSidedConType ||
                            (sbyte)EMTVCheckOneSided.TV_CHECK_ONE_SIDED_GATEWAY_TO_MOBILE == tpValidityCheck.commonInfo.oneSidedConType ||
                            (sbyte)EMTVCheckOneSided.TV_CHECK_ONE_SIDED_GATEWAY_TO_APEX_MOBILE == tpValidityCheck.commonInfo.oneSidedConType)
                        {
                            tp.Status = 2;
                        }
                        else if ((sbyte)EMTVCheckOneSided.TV_CHECK_ONE_SIDED_GATEWAY_TO_BC_CHANNEL == tpValidityCheck.commonInfo.oneSidedConType)
                        {
                            DAL.Instance.SelectNewRPDFLId();
                        }
                    }
                    else
                    {
                        // A reply with no error marks the path connected and records the time. It
                        // then kills both validity timers and re-arms only the min timer, with
                        // 20000.
                        if (tp.Status != (byte)EMDeviceStates.CONNECTED)
                        {
                            tp.Status = (byte)EMDeviceStates.CONNECTED;
                        }
                        tp.lastReceivedAckFromRadio = DateTime.Now;
                        tp.timer.KillTimer((uint)TalkPathTypes.TimerID.TALKPATH_VALIDY_CHECK_MAX_TIMER_TIMER_ID);
                        tp.timer.KillTimer((uint)TalkPathTypes.TimerID.TALKPATH_VALIDY_CHECK_MIN_TIMER_TIMER_ID);
                        tp.timer.SetTimer((uint)TalkPathTypes.TimerID.TALKPATH_VALIDY_CHECK_MIN_TIMER_TIMER_ID, 20000);
                    }
                }
            }
        }

        /// <summary>
        /// get response with data to update the repeater priority parameter
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        private void ProcessVguRepeatPriorityState(byte[] msg, int len)
        {
            // The extended status struct is decoded, but the length guard uses the size of the
            // basic VguStatusMsg. Any message at least that long is therefore applied.
            VguStatusExtendedMsg vguRepStatusData = new VguStatusExtendedMsg();

            Helper.ByteArrayToStructure(msg, ref vguRepStatusData);
            if (Marshal.SizeOf(typeof(VguStatusMsg)) > len) return;
            Resource res = null;

            // The resource key is resourceId with logical index 0. Resources that are not voters
            // are left untouched.
            if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(vguRepStatusData.resourceId, 0), out res))
            {
                Voter voter = res as Voter;
                if (voter != null)
                {
                    voter.RepeaterState = vguRepStatusData.repeatState;
                    voter.DynamicRepeatMode = vguRepStatusData.dynamicRepeatMode;
                    voter.Priority = vguRepStatusData.priority;
                    voter.ConsoleType = vguRepStatusData.consoleType;
                    // The digital channel number is taken from the message only when voterType is
                    // 1; any other type stores 255.
                    if (1 == vguRepStatusData.voterType)
                    {
                        voter.DigitalChannelNumber = vguRepStatusData.digitalChannelNumber;
                    }
                    else
                    {
                        voter.DigitalChannelNumber = 255;// 0xFF;
                    }
                    voter.VoterType = vguRepStatusData.voterType;
                    voter.IsStatisticsOn = vguRepStatusData.StatisticsOnFlag;
                    voter.VotingMethod = vguRepStatusData.votingMethod;
                    voter.DoSteering = vguRepStatusData.doSteering;
                }
            }
        }

        /// <summary>
        /// get response with data to update the repeater steering parameter
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        private void ProcessVguStatusDa(byte[] msg, int len)
        {
            VguSteeringMsg vguSteeringStatus = new VguSteeringMsg();

            Helper.ByteArrayToStructure(msg, ref vguSteeringStatus);

            // A message shorter than the steering struct is ignored before any voter field
            // changes.
            if (Marshal.SizeOf(typeof(VguSteeringMsg)) > len) return;

            Resource res = null;

            if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(vguSteeringStatus.resourceId, 0), out res))
            {
                Voter voter = res as Voter;
                if (voter != null)
                {
                    voter.SteeringType = vguSteeringStatus.steeringType;
                    voter.SteeringIndex = vguSteeringStatus.steeringIndex;
                    // The alias is reset first, so it stays empty when the steering type is 1 and
                    // the index is 65.
                    voter.SteeringGroupAlias = "";
                    if (1 == voter.SteeringType)
                    {
                        if (65 != voter.SteeringIndex)
                        {
                            voter.SteeringGroupAlias = vguSteeringStatus.steeringGroupAlias;
                        }
                    }
                    else
                    {
                        // For any steering type other than 1, the index is a position in
                        // VoterNodes; for example, index 2 gives the third node's name.
                        voter.SteeringGroupAlias = voter.VoterNodes.ElementAt(vguSteeringStatus.steeringIndex).Name;
                    }
                }
            }
        }

        /// <summary>
        /// get request for the DA's Sw version and send the response with the version filled in
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        private void ProcessGetDAVersion(byte[] msg, int len)
        {
            // The request struct is reused as the response. Its size, measured before decoding, is
            // the length that is sent.
            MMC_DA_SW_Version_Req_Msg resp = new MMC_DA_SW_Version_Req_Msg();
            int dataLength = Marshal.SizeOf(resp);
            Helper.ByteArrayToStructure(msg, ref resp);
            if (Marshal.SizeOf(resp) > len) return;

            // The version is fixed text built from two literals, giving "7.05"; nothing from the
            // request affects it.
            resp.version = string.Format("{0}.{1}", "7", "05");
            
            // The reply is sent with sendCTUdpMsg, which is given no destination address here,
            // unlike the other replies in this class.
            if (NetworkConnections.GetInstance().UDPControl != null)
                NetworkConnections.GetInstance().UDPControl.sendCTUdpMsg(Helper.StructureToByteArray(resp, dataLength), dataLength, (byte)MBCommunication.UDP_Client.Priority_e.HIGH);
        }

        /// <summary>
        /// UDP msg handler for connect transport messages
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        private void ProcessUDPConnectTransportMsg(byte[] msg, int len)
        {
            // The transport wraps an inner message in attachment, and that inner message's own
            // header selects the action.
            sMsgTransport connectMsg = new sMsgTransport();
            Helper.ByteArrayToStructure(msg, ref connectMsg);
            // The guard subtracts 4954 from the struct size, so a message up to that many bytes
            // shorter than the full struct is still accepted. For example, with a 5000-byte
            // struct, len 46 passes and len 45 is dropped.
            if (Marshal.SizeOf(connectMsg) - 4954 > len) return;
            SSRNCHeader msgTransHeader = new SSRNCHeader();
            Helper.ByteArrayToStructure(connectMsg.attachment, ref msgTransHeader);
            switch ((EMRadioIntercom)msgTransHeader.msgID)
            {
                case EMRadioIntercom.CONNECT_ONE_TO_ONE:
                    // attachlen arrives in network byte order. On a little-endian host, the bytes
                    // 00 64 read as 0x6400 and convert to 100.
                    MsgProcess.getInstance().ProcessRIConnectOneToOne(connectMsg.attachment, (ushort)System.Net.IPAddress.NetworkToHostOrder((short)(connectMsg.attachlen)));
                    // Only a request is answered. Its flags are cleared to make it a reply, and it
                    // is forwarded to the other party of the one-to-one call.
                    if (connectMsg.rqstFlag == 1)
                    {
                        connectMsg.rqstFlag = 0;
                        connectMsg.ackRequiredFlag = 0;
                        ConDisconOneToOneVer1Sub0 oneToOneCnctMsg = new ConDisconOneToOneVer1Sub0();
                        Helper.ByteArrayToStructure(connectMsg.attachment, ref oneToOneCnctMsg);
                        resourceData recipient;
                        // If our WSGU resource started the call, the other party is the recipient;
                        // otherwise it is the initiator.
                        if (DAL.Instance.DaSettings.WSGUResource.Id == oneToOneCnctMsg.oldMsg.initiatorUser.uniqueId)
                        {
                            recipient = oneToOneCnctMsg.oldMsg.recipientUser;
                        }
                        else
                        {
                            recipient = oneToOneCnctMsg.oldMsg.initiatorUser;
                        }
                        Resource radioOrPSAP;
                        if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(recipient.uniqueId, recipient.radioDetails.logicalRadioIx), out radioOrPSAP)
                            && NetworkConnections.GetInstance().UDPControl != null)
                        {
                            // The whole transport is forwarded with the received length. Nothing
                            // is sent if the party is not a known resource or there is no control
                            // connection.
                            NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(connectMsg, len), len, radioOrPSAP.CardIP, (byte)MBCommunication.UDP_Client.Priority_e.HIGH);
                        }
                    }
                    break;

                case EMRadioIntercom.DISCONNECT_ONE_TO_ONE:
                    // Disconnect follows the same reply and forwarding steps as connect.
                    MsgProcess.getInstance().ProcessRIDisconnectOneFromOne(connectMsg.attachment, (ushort)System.Net.IPAddress.NetworkToHostOrder((short)(connectMsg.attachlen)));
                    if (connectMsg.rqstFlag == 1)
                    {
                        connectMsg.rqstFlag = 0;
                        connectMsg.ackRequiredFlag = 0;
                        ConDisconOneToOneVer1Sub0 oneToOneDisconMsg = new ConDisconOneToOneVer1Sub0();
                        Helper.ByteArrayToStructure(connectMsg.attachment, ref oneToOneDisconMsg);
                        resourceData recipient;
                        if (DAL.Instance.DaSettings.WSGUResource.Id == oneToOneDisconMsg.oldMsg.initiatorUser.uniqueId)
                        {
                            recipient = oneToOneDisconMsg.oldMsg.recipientUser;
                        }
                        else
                        {
                            recipient = oneToOneDisconMsg.oldMsg.initiatorUser;
                        }
                        Resource radioOrPSAP;
                        if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(recipient.uniqueId, recipient.radioDetails.logicalRadioIx), out radioOrPSAP) 
                            && NetworkConnections.GetInstance().UDPControl != null)
                        {
                            NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(connectMsg, len), len, radioOrPSAP.CardIP, (byte)MBCommunication.UDP_Client.Priority_e.HIGH);
                        }
                    }
                    break;
                // Procedure connect and disconnect, and any other inner ID, are dropped without
                // reaching MsgHandler.
                case EMRadioIntercom.PROCEDURE_CONNECT:
                case EMRadioIntercom.PROCEDURE_DISCONNECT:
                default:
                    return;
            }
        }

        /// <summary>
        /// When the DA gets the DA_Connect_Indentify initiated by the server.
        /// This indicates the identify procedure is successful
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        /// <param name="remoteEP"></param>
        public void ProcessDAConnectIdentifyMsg(byte[] msg, int len, IPEndPoint remoteEP)
        {
            sCtConnectIdentifyMsg rsp = new sCtConnectIdentifyMsg();

            // Here the length is checked before decoding, so a short message is dropped without
            // being parsed.
            if (Marshal.SizeOf(rsp) > len)
            {
                return;
            }
            Helper.ByteArrayToStructure(msg, ref rsp);
            Console.Write("ProcessDAConnectIdentifyMsg\n");
            // Only replies (rqstFlag 0) are acted on; a request with this ID is ignored.
            if (rsp.rqstFlag == 0)
            {
                if (rsp.errType == 0)
                {
                    Console.Write("ProcessDAConnectIdentifyMsg : Success\n");

                    /* ---------------------------------------------------------
                     * On Success we have to send the MMC Protocol Change
                     * ---------------------------------------------------------*/

                    TalkPathTypes.TalkPath tp = DAL.Instance.TalkPaths.Values.FirstOrDefault(o => o.Resource.CardIP == BitConverter.ToUInt32(remoteEP.Address.GetAddressBytes(), 0));
                    // The talk path is the first one whose resource CardIP equals the sender
                    // address packed into a uint. That path gets an MMC protocol change carrying
                    // its current sequence number.
                    if (tp != null)
                    {
                        MBInterfaces.RadioRemoteCtrlInterface.SendMMCProtocolChangeMsg((Radio)tp.Resource, (int)EMRemoteCommands.MMC_PROTOCOL_CHANGE, tp.CurrMsgSeqNum);
                    }
                    // Sets both the plain and the WithTimeout success events.
                    DAL.Instance.gVGUAuthenticationSuccesEvent.Set();
                    DAL.Instance.gVGUAuthenticationSuccessEventWithTimeout.Set();
                }
                else//Failure, so we need to contnue with PIN authentication
                {
                    Console.Write("ProcessDAConnectIdentifyMsg : Failure\n");

                    // Any non-zero errType sets both failure events instead.
                    DAL.Instance.gVGUAuthenticationFailureEvent.Set();
                    DAL.Instance.gVGUAuthenticationFailureEventWithTimeout.Set();                    
                }
            }
        }

        /// <summary>
        /// When we get this message we need to respond with
        /// our credentials
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        /// <param name="remoteEP"></param>
        public void ProcessDAConnectIdentifyRqst(byte[] msg, int len, IPEndPoint remoteEP)
        {
            // The sender is matched to a talk path by card IP; an unknown sender gets no response.
            TalkPathTypes.TalkPath tp = DAL.Instance.TalkPaths.Values.FirstOrDefault(o => o.Resource.CardIP == BitConverter.ToUInt32(remoteEP.Address.GetAddressBytes(), 0));
            if (tp != null)
            {
                // The exchange runs on a new thread because AuthenticationRqstThread blocks in
                // WaitAny with no timeout; this keeps that wait off the calling thread.
                Thread AuthenticationRqstThreadObj = new Thread(new ParameterizedThreadStart(AuthenticationRqstThread));
                AuthenticationRqstThreadObj.Start(tp);
            }
        }
        /// <summary>
        /// Runs one authentication exchange for the talk path passed as object. While holding
        /// DAL.AuthenticationLockObj, it resets that talk path's authentication events, sends the
        /// identity message to its card IP and waits for any event in VGUAuthenticationEventArray.
        /// </summary>
        public void AuthenticationRqstThread(object tp)
        {
            int index = -1;
            TalkPathTypes.TalkPath talkPath = tp as TalkPathTypes.TalkPath;
            bool lockTaken = false;
            try
            {
                //Obtain the Authentication Lock
                System.Threading.Monitor.Enter(DAL.AuthenticationLockObj, ref lockTaken);

                DAL.Instance.ResetVGUAuthenticationEvents(talkPath);

                //Send the Authentication Request
                MBInterfaces.LoginInterface.SendDAConnectIdentityMsg(talkPath.Resource.CardIP);

                //Wait for either success or failure. The result would be success on just initial receipt
                index = WaitHandle.WaitAny(DAL.Instance.VGUAuthenticationEventArray);

            }
            finally
            {
                //Release the lock
                if (lockTaken)
                    System.Threading.Monitor.Exit(DAL.AuthenticationLockObj);
            }
            //On DA Restart, removal of TP is needed. This is to handle the scenario where there is an UP text message, And the 
            //DA re-connects witht the server
            if (index == 1)
            {
                // When the second handle in the array was the one signalled, the stored
                // credentials are cleared and the talk path is removed, announced as removed and
                // added again for the same resource. This happens after the lock is released.
                DAL.Instance.DaSettings.UserName = "";
                DAL.Instance.DaSettings.PinPassword = "";
                DAL.Instance.RemoveTalkPath(talkPath, true);
                DAL.Instance.SendTalkpathConnectionRemoveEvent(this, talkPath.Resource.Id);
                DAL.Instance.AddTalkPath(talkPath.Resource, true, false);
            }
        }
        /// <summary>
        /// Stores the user name and PIN received from the server
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="len"></param>
        public void ProcessCTConnectIdentifyMsg(byte[] msg, int len)
        {
            // Uses the same struct layout as the identify reply, and the length check again comes
            // before decoding.
            sCtConnectIdentifyMsg rsp = new sCtConnectIdentifyMsg();
            if (Marshal.SizeOf(rsp) > len)
            {
                return;
            }
            Helper.ByteArrayToStructure(msg, ref rsp);
            // Overwrites any stored user name and PIN. AuthenticationRqstThread clears them again
            // when its wait returns index 1.
            DAL.Instance.DaSettings.UserName = rsp.userName;
            DAL.Instance.DaSettings.PinPassword = rsp.pinText;
        }

    }
}
