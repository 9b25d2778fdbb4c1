/*
 * Builds one-to-one connect and disconnect messages between two resources, wraps each in a
 * transport frame and sends it over UDP, and tears down or disposes the talk paths held in
 * DAL.Instance.TalkPaths. CreateOneToOneConnection and DisconnectOneFromOneConnection fill the
 * initiator and recipient parts of the same message structure. They then hand it to
 * FillAndSendSWOnlyMsgToRadio, which sends to whatever resource it is given and, for connect
 * messages, waits on DAL's event array between retries. DisconnectAllTalkPathes and
 * DisconnectTalkPath use the WSGU resource as the initiator. All sending happens only when the DA
 * type in DAL settings is NG9_1_1.
 */
using System;
using System.Collections.Generic;
using QUAMEVIA.MBExceptions;
using QUAMEVIA.TalkPathTypes;
using System.Threading;
using LordaFen;
using MBLogger;
using MBStringTranslator;
using MBCommunication;

namespace QUAMEVIA.MBInterfaces
{
    /// <summary>
    /// Stateless static class: all shared state is reached through DAL.Instance (settings,
    /// resources, talk paths, connect events) and the NetworkConnections, Logger and
    /// StringTranslator singletons.
    /// </summary>
    public static class RadioIntercomInterface
    {
        /// <summary>
        /// Builds a connect message from sourceResource to remoteResource and, for NG9_1_1, sends
        /// it. The target and request flags depend on participationFlag, effectiveConnection and
        /// whether the remote radio has a multicast group. A null resource means nothing is sent,
        /// and errors are logged, not thrown. The call blocks while FillAndSendSWOnlyMsgToRadio
        /// waits for acknowledgement, for up to three waits of 500 ms.
        /// </summary>
        public static void CreateOneToOneConnection(Resource sourceResource, Resource remoteResource, 
            byte participationFlag, byte speachStartMode, UInt16 timeout, byte effectiveConnection)
        {
            // One structure carries both the old-format fields under oldMsg and the extended
            // fields such as userName, the speech start flags, timeout, creation time and
            // multicast info.
            ConDisconOneToOneVer1Sub0 msg = new ConDisconOneToOneVer1Sub0();

            // Fill message header
            Helper.SetMsgHeader(ref msg.oldMsg.msgHeader, 0, (byte)GroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE);

            // Fill initiator
            if (sourceResource != null)
            {
                msg.oldMsg.initiatorUser.uniqueId = sourceResource.Id;
                msg.oldMsg.initiatorUser.deviceType = sourceResource.DeviceType;
                // Radio detail fields are copied for every device type except LocalLine; only
                // logicalRadioIx is limited to Radio devices.
                if (msg.oldMsg.initiatorUser.deviceType != (byte)DeviceTypes.LocalLine)
                {
                    // An exception from the Radio casts or property reads is logged and filling
                    // continues, so the message can still go out with some radio details left at
                    // their defaults.
                    try
                    {
                        if (msg.oldMsg.initiatorUser.deviceType == (byte)DeviceTypes.Radio)
                        {
                            msg.oldMsg.initiatorUser.radioDetails.logicalRadioIx = ((Radio)sourceResource).LogicalIndex;
                        }
                        msg.oldMsg.initiatorUser.radioDetails.audio_recognition_mode = ((Radio)sourceResource).AudioRecognitionMode;
                        msg.oldMsg.initiatorUser.radioDetails.capabilities = ((Radio)sourceResource).Capabilities;
                        msg.oldMsg.initiatorUser.radioDetails.cross_mute_table_idx = ((Radio)sourceResource).CrossMuteTableIdx;
                        msg.oldMsg.initiatorUser.radioDetails.radio_interface_protocol = ((Radio)sourceResource).InterfaceProtocol;
                        msg.oldMsg.initiatorUser.radioDetails.radio_net_encrypted = ((Radio)sourceResource).NetEncrypted;
                        msg.oldMsg.initiatorUser.radioDetails.radio_ptt_mode = ((Radio)sourceResource).PttMode;
                        msg.oldMsg.initiatorUser.radioDetails.radio_rf_mode = ((Radio)sourceResource).RfMode;
                        msg.oldMsg.initiatorUser.radioDetails.radio_type = ((Radio)sourceResource).RadioType;
                        msg.oldMsg.initiatorUser.radioDetails.silence_ms = ((Radio)sourceResource).SilenceMs;
                    }
                    catch (Exception e)
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: CreateOneToOneConnection: " + e.Message);
                        }
                    }
                }
                // Name, proxy name, mode and card IP are filled for every device type; the PSAP
                // name stays unset when the resource has no PSAP.
                msg.oldMsg.initiatorUser.name = sourceResource.Name;
                if (sourceResource.PSAP != null)
                {
                    msg.oldMsg.initiatorUser.psap_name = sourceResource.PSAP.Name;
                }
                msg.oldMsg.initiatorUser.name_extension = sourceResource.ProxyName;
                msg.oldMsg.initiatorUser.mode = (byte)UserModes.MsgInitiator; 
                // The initiator's CardIP is the UDP destination used for ADD requests further
                // down.
                msg.oldMsg.initiatorUser.ip = sourceResource.CardIP;
            }
            else
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: CreateOneToOneConnection: sourceResource is not initialized!");
                }
                // A null source is logged and ends the call; no message is sent.
                return;
            }
            
            // Fill recipient
            if (remoteResource != null)
            {
                msg.oldMsg.recipientUser.uniqueId = remoteResource.Id;
                msg.oldMsg.recipientUser.deviceType = remoteResource.DeviceType;
                if (msg.oldMsg.recipientUser.deviceType != (byte)DeviceTypes.LocalLine)
                {
                    try
                    {
                        if (msg.oldMsg.recipientUser.deviceType == (byte)DeviceTypes.Radio)
                        {
                            msg.oldMsg.recipientUser.radioDetails.logicalRadioIx = ((Radio)remoteResource).LogicalIndex;
                        }
                        msg.oldMsg.recipientUser.radioDetails.audio_recognition_mode = ((Radio)remoteResource).AudioRecognitionMode;
                        msg.oldMsg.recipientUser.radioDetails.capabilities = ((Radio)remoteResource).Capabilities;
                        msg.oldMsg.recipientUser.radioDetails.cross_mute_table_idx = ((Radio)remoteResource).CrossMuteTableIdx;
                        msg.oldMsg.recipientUser.radioDetails.radio_interface_protocol = ((Radio)remoteResource).InterfaceProtocol;
                        msg.oldMsg.recipientUser.radioDetails.radio_net_encrypted = ((Radio)remoteResource).NetEncrypted;
                        msg.oldMsg.recipientUser.radioDetails.radio_ptt_mode = ((Radio)remoteResource).PttMode;
                        msg.oldMsg.recipientUser.radioDetails.radio_rf_mode = ((Radio)remoteResource).RfMode;
                        msg.oldMsg.recipientUser.radioDetails.radio_type = ((Radio)remoteResource).RadioType;
                        msg.oldMsg.recipientUser.radioDetails.silence_ms = ((Radio)remoteResource).SilenceMs;
                    }
                    catch (Exception e)
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: CreateOneToOneConnection: " + e.Message);
                        }
                    }
                }
                msg.oldMsg.recipientUser.name = remoteResource.Name;
                if (remoteResource.PSAP != null)
                {
                    msg.oldMsg.recipientUser.psap_name = remoteResource.PSAP.Name;
                }
                msg.oldMsg.recipientUser.name_extension = remoteResource.ProxyName;
                // A LocalLine recipient is marked as a third-party recipient; every other device
                // type is marked as a plain recipient.
                if (remoteResource.DeviceType == (byte)DeviceTypes.LocalLine)
                {
                    msg.oldMsg.recipientUser.mode = (byte)UserModes.MsgRecipient3rdParty;
                }
                else
                {
                    msg.oldMsg.recipientUser.mode = (byte)UserModes.MsgRecipient;
                }
                // The recipient's CardIP is the UDP destination for all direct, non-multicast
                // sends below.
                msg.oldMsg.recipientUser.ip = remoteResource.CardIP;
            }
            else
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: CreateOneToOneConnection: remoteResource is not initialized!");
                }
                return;
            }

            msg.oldMsg.participationFlag = participationFlag;

            msg.oldMsg.uniqueId = sourceResource.Id;
            msg.userName = "MLC8000DA";
            msg.speechStartMode = speachStartMode;
            // For NG9_1_1 the single speech start mode is split into two status flags. R1 gives
            // R1=1, R2=0; R2 gives R1=0, R2=1; any other mode, NONE included, sets both to 1.
            if (DAL.Instance.DaSettings.DAType == (int)DaTypes.NG9_1_1)
            {
                if (msg.speechStartMode == (byte)SpeechStartModeConst.SPEECH_START_MODE_R1)
                {
                    msg.speechStartModeR1 = (byte)0x01; // SPEECH_START_MODE_STATUS_R1
                    msg.speechStartModeR2 = (byte)0x00; // SPEECH_START_MODE_STATUS_R2
                }
                else if (msg.speechStartMode == (byte)SpeechStartModeConst.SPEECH_START_MODE_R2)
                {
                    msg.speechStartModeR1 = (byte)0x00; // SPEECH_START_MODE_STATUS_R1
                    msg.speechStartModeR2 = (byte)0x01; // SPEECH_START_MODE_STATUS_R2
                }
                else
                {
                    msg.speechStartModeR1 = (byte)0x01; // SPEECH_START_MODE_STATUS_R1
                    msg.speechStartModeR2 = (byte)0x01; // SPEECH_START_MODE_STATUS_R2
                }
            }
            // The timeout is written only when a speech start mode is set, and in network byte
            // order; on a little-endian host 3000 (0x0BB8) is stored as 0xB80B. With mode NONE the
            // field keeps its default.
            if (msg.speechStartMode != (byte)SpeechStartModeConst.SPEECH_START_MODE_NONE)
            {
                msg.timeout = (UInt16) System.Net.IPAddress.HostToNetworkOrder((Int16) (timeout));
            }

            // Everything sent below is limited to NG9_1_1; for any other DA type the built message
            // is simply dropped when the method returns.
            if (DAL.Instance.DaSettings.DAType == (int)DaTypes.NG9_1_1)
            {
                // Creation time is the local clock shifted by DAL's TimeDeltaMiliseconds offset
                // before conversion.
                msg.creationTime = Helper.ConvertToOMCTimestamp(DateTime.Now.AddMilliseconds(DAL.Instance.TimeDeltaMiliseconds));

                // An ADD request goes to the initiator's card IP, not the remote's. It returns
                // before session parameters or multicast info are filled.
                if (participationFlag == (byte)ConnectionParticipationFlag.ADD)
                {
                    // Sending message to One end when the other end has left the call
                    FillAndSendSWOnlyMsgToRadio(msg, sourceResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_DONT_SEND, (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_ADD_PART);
                    return;
                }

                // Session frame duration and format are copied only for Radio or SipExtension
                // recipients, and only when the settings provide them.
                if (remoteResource.DeviceType == (byte)DeviceTypes.Radio || remoteResource.DeviceType == (byte)DeviceTypes.SipExtension)
                {
                    if (DAL.Instance.DaSettings.RadioCallSessionParameters != null)
                    {
                        msg.oldMsg.sessionParam.frameDuration = DAL.Instance.DaSettings.RadioCallSessionParameters.frameDuration;
                        msg.oldMsg.sessionParam.sessionFormat = DAL.Instance.DaSettings.RadioCallSessionParameters.sessionFormat;
                    }                
                }

                // With no effective connection the message goes straight to the remote resource
                // with the add-participant flag and without multicast info.
                if (effectiveConnection == (byte)EffectiveConnectionValues.EFFECTIVE_CONNECTION_VALUE_NO_EFFECTIVE_CONNECTION)
                {
                    FillAndSendSWOnlyMsgToRadio(msg, remoteResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_DONT_SEND, (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_ADD_PART);
                    return;
                }

                if (remoteResource.DeviceType == (byte)DeviceTypes.Radio || remoteResource.DeviceType == (byte)DeviceTypes.SipExtension)
                {
                    // A non-zero mcastGroup routes the request through the WSGU resource: the
                    // proxy IP, proxy id and group are added, and FORCE_SEND with the CONNECT flag
                    // is used. A zero group sends directly to the radio.
                    if (((Radio)remoteResource).mcastGroup != 0)
                    {
                        msg.mcastInfo.mcastConType = (byte)McastConTypes.RI_SESSION_TYPE_RADIO;
                        msg.mcastInfo.mcastProxyIP = ((Radio)remoteResource).proxyIP;
                        msg.mcastProxyUid = ((Radio)remoteResource).proxyId;                  
                        msg.mcastInfo.msactGroup = ((Radio)remoteResource).mcastGroup;
                        FillAndSendSWOnlyMsgToRadio(msg, DAL.Instance.DaSettings.WSGUResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_FORCE_SEND, (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_CONNECT);
                    }
                    else
                    {
                        FillAndSendSWOnlyMsgToRadio(msg, remoteResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_DONT_SEND, (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_ADD_PART);
                    }
                    return;
                }

                // Sending message to One end when the other end has left the call
                FillAndSendSWOnlyMsgToRadio(msg, remoteResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_DONT_SEND, (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_ADD_PART);
            }
        }

        /// <summary>
        ///  This function fills missed information in message with device status which is not connected to resource
        ///  and send packet to SW
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="remoteResource"></param>
        /// <param name="participationFlag"></param>
        /// <param name="ackRequiredFlag"></param>
        /// <param name="rqstFlag"></param>
        private static void FillAndSendSWOnlyMsgToRadio(ConDisconOneToOneVer1Sub0 msg, Resource remoteResource, byte participationFlag, byte ackRequiredFlag, byte rqstFlag)
        {
            // Every failure inside, including serialization and sending, is caught and logged, so
            // callers never receive an exception from here.
            try
            {
                int packetSize;
                // Fill rest of message fields
                UInt32 tempMessageID = (UInt32)System.Net.IPAddress.HostToNetworkOrder((Int32)(Helper.GetRadioCtrlMsgSeqNum()));
                
                // Allow the receiver to know the original message source
                msg.oldMsg.msgHeader.msgSrc = (uint)MsgTargetAppType.MSG_TARGET_APP_TYPE_MMC;

                // Create new message frame with structure which allow to send to radio
                sMsgTransport msgTransport = new sMsgTransport();
                // The transport frame gets its own radio-group header while the inner message
                // keeps the header its builder set. The frame's sequence number and its ack info
                // share one value from Helper.GetRadioCtrlMsgSeqNum, already in network byte
                // order.
                Helper.SetMsgHeaderForRadio(ref msgTransport.msgHeader, 0, (byte)radioGroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE);
                msgTransport.msgSeqNum = tempMessageID;
                msgTransport.ackInfo.groupID = (byte)radioGroupID.RI_GROUP_CONNECTION;
                msgTransport.ackInfo.msgID = (byte)radioGroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE;
                msgTransport.ackInfo.msgSeqNum = tempMessageID;
                msgTransport.rqstFlag = rqstFlag;
                msgTransport.ackRequiredFlag = ackRequiredFlag;
                // attachlen holds the real marshalled size of the inner message in network order,
                // not the size of the attachment buffer.
                msgTransport.attachlen = (UInt16)System.Net.IPAddress.HostToNetworkOrder((Int16)System.Runtime.InteropServices.Marshal.SizeOf(msg));
                msgTransport.init();

                // The inner message is copied to the start of attachment. With a 600-byte inner
                // message, the length passed to serialization and send is the transport size minus
                // 4954 plus 600, so the unused tail of the buffer is left out.
                Helper.StructureToByteArray(msg, System.Runtime.InteropServices.Marshal.SizeOf(msg)).CopyTo(msgTransport.attachment, 0);

                // Get size of the packet without payload (payload field has a length of 4954 bytes)
                packetSize = System.Runtime.InteropServices.Marshal.SizeOf(msgTransport) - 4954 + System.Runtime.InteropServices.Marshal.SizeOf(msg);
                
                // Without a UDP control channel nothing is sent and no error notice is shown.
                if (NetworkConnections.GetInstance().UDPControl != null)
                {
                    bool isAckReceived = false;

                    // Up to three sends. isAckReceived turns true only when a wait times out and
                    // the talk path already exists; an ack or abort event returns at once instead.
                    for (int i = 0; !isAckReceived && i < 3; i++)
                    {
                        // Send a message to radio, using SSRNC port, also include RqstFlag, so radio will return ack for this message
                        NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(msgTransport, packetSize), packetSize, remoteResource.CardIP, (byte)PORT_NUMBER.SSRNC_PRT);

                        // Only connect messages wait for a reply. A disconnect message skips the
                        // wait, so the loop sends that frame three times back to back.
                        if (msg.oldMsg.msgHeader.msgID == (byte)GroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE)
                        {
                            int index = -1;

                            // Waits up to 500 ms on DAL's connect event array, so an unanswered
                            // connect attempt blocks the calling thread for about 1.5 s in total.
                            index = WaitHandle.WaitAny(DAL.Instance.ConnectOneToOneEvenrArray, 500);

                            // Break when Ack or abort is on
                            if (index == 0 || index == 1)
                            {
                                return;
                            }

                            // A timeout still counts as success when DAL.Instance.TalkPaths holds
                            // the recipient's key, built from its uniqueId and logicalRadioIx by
                            // Helper.GetResourceKey.
                            TalkPath talkPath;

                            // Check whether the talkpath was created meanwhile
                            if (index == WaitHandle.WaitTimeout &&  
                                DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(msg.oldMsg.recipientUser.uniqueId, msg.oldMsg.recipientUser.radioDetails.logicalRadioIx),
                                                                   out talkPath))
                            {
                                isAckReceived = true;
                            }
                        }
                    }

                    // The not-connected notice appears only after all three tries fail for a
                    // connect message with REMOVE participation. Returns through the ack or abort
                    // event never reach it.
                    if (!isAckReceived && msg.oldMsg.msgHeader.msgID == (byte)GroupRIMessageIds.MSG_CONNECT_ONE_TO_ONE &&
                        participationFlag == (byte)ConnectionParticipationFlag.REMOVE)
                    {
                        StringTranslator translator = StringTranslator.GetInstance();
                        if (translator != null)
                        {
                            // The name filled into the translated text is that of the resource
                            // passed in, which for multicast sends is the WSGU resource.
                            string tempString = translator.GetTranslatedString(translator.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, (int)LocalErrors.ERR_CALL_NOT_CONNECTED, new object[] { remoteResource.Name });
                            DAL.Instance.SendShowStringEvent(null, tempString);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: FillAndSendSWOnlyMsgToRadio: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Disconnects and disposes every talk path whose resource is still known or which is
        /// reconnecting, with the WSGU resource as initiator. It returns silently when that
        /// resource is not in DAL.Instance.Resources. Any exception is logged and ends the loop,
        /// leaving later talk paths untouched.
        /// </summary>
        public static void DisconnectAllTalkPathes()
        {
            Resource moteResource;
            Resource sourceResource;
            byte logicalIndex = 0x00;

            try
            {
                // Clone talkpath    
                if (!DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(DAL.Instance.DaSettings.WSGUResource.Id, (byte)LogicalIndexValue.INVALID_LOGICAL_RADIO_INDEX), out sourceResource))
                {
                    return;
                }

                // The loop walks a copy, so changes to DAL.Instance.TalkPaths while talk paths are
                // disconnected and disposed cannot invalidate the enumeration.
                ObservableDictionary<UInt32, TalkPath> tempTalkPaths = new ObservableDictionary<uint, TalkPath>(DAL.Instance.TalkPaths);
                if (tempTalkPaths != null)
                {
                    foreach (var talkPathKeyValue in tempTalkPaths)
                    {
                        TalkPath talkPath = talkPathKeyValue.Value;

                        if (talkPath != null)
                        {
                            // The resource is looked up by its id plus the logical index from
                            // Helper.GetLogicalIndexOfResource, the same key form used for the
                            // WSGU lookup above.
                            logicalIndex = Helper.GetLogicalIndexOfResource(talkPath.Resource);
                            // Check whether resource is exist and deleted it
                            if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(talkPath.Resource.Id, logicalIndex), out moteResource) || talkPath.Status == TalkpathStatus.RECONNECTING)
                            {
                                // NG9_1_1 talk paths send their own disconnect. Other DA types go
                                // through DisconnectOneFromOneConnection, which gets a null remote
                                // resource when only the RECONNECTING status matched, and then
                                // logs and returns.
                                if (DAL.Instance.DaSettings.DAType == (int)DaTypes.NG9_1_1)
                                {
                                    if (talkPath != null)
                                    {
                                        talkPath.SendDisconnectTalkPath(false);
                                    }
                                }
                                else
                                {
                                    DisconnectOneFromOneConnection(sourceResource, moteResource, (byte)ConnectionParticipationFlag.REMOVE, talkPath.ConnectionMode);
                                }

                                // Disposal happens in either branch, but only for talk paths that
                                // passed the check; the rest are neither disconnected nor
                                // disposed.
                                talkPath.Dispose();
                            }                        
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: DisconnectAllTalkPathes: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Disposes every talk path from a copy of DAL.Instance.TalkPaths without sending any
        /// disconnect message. An exception from one entry, a null value included, is logged and
        /// stops the rest.
        /// </summary>
        public static void DisposeAllTalkpathes()
        {
            try
            {
                // Clone talkpath                
                ObservableDictionary<UInt32, TalkPath> tempTalkPaths = new ObservableDictionary<uint, TalkPath>(DAL.Instance.TalkPaths);
                if (tempTalkPaths != null)
                {
                    foreach (var talkPathKeyValue in tempTalkPaths)
                    {
                        TalkPath talkPath = talkPathKeyValue.Value;
                        talkPath.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: DisposeAllTalkpathes: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Disconnects and disposes one talk path keyed by resource id and logical index. It throws
        /// AuthorizationExp with a translated text when the resource or the WSGU resource is
        /// missing, so callers must handle that; a missing talk path is only logged. With fromSip
        /// set, no message is sent and the talk path is only disposed.
        /// </summary>
        public static void DisconnectTalkPath(UInt16 resourceId, byte logicalIndex, bool fromSip)
        {
            Resource sourceResource;
            Resource moteResource;
            string errorMessage;
            UInt32 talkPathKey = Helper.GetResourceKey(resourceId, logicalIndex);
            
            TalkPath talkPath;
            // TryGetValue leaves talkPath null when the key is absent, which the null check below
            // relies on.
            DAL.Instance.TalkPaths.TryGetValue(talkPathKey, out talkPath);

            StringTranslator translator = StringTranslator.GetInstance();

            if (talkPath == null)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "DisconnectTalkPath: The talkpath with resource: " + resourceId + " was not found");
                }
                return;
            }

            // Check whether resource is exist and delete it
            if (!DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(resourceId, logicalIndex), out moteResource) && talkPath.Status != TalkpathStatus.RECONNECTING)
            {
                // A RECONNECTING talk path passes even without its resource, leaving moteResource
                // null. The throw happens only when a translator instance exists; without one,
                // execution continues.
                if (translator != null)
                {
                    errorMessage = translator.GetTranslatedString(translator.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, (int)LocalErrors.ERR_INVALID_RESOURCE, new Object[] { });
                    throw new AuthorizationExp(errorMessage, resourceId.ToString());
                }
            }

            // Check whether WSGU is exist
            if (!DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(DAL.Instance.DaSettings.WSGUResource.Id, (byte)LogicalIndexValue.INVALID_LOGICAL_RADIO_INDEX), out sourceResource))
            {
                // The WSGU resource, keyed with the invalid logical index, is the disconnect's
                // initiator, looked up the same way as in DisconnectAllTalkPathes.
                if (translator != null)
                {
                    errorMessage = translator.GetTranslatedString(translator.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName, (int)LocalErrors.ERR_CALL_INIT_NOT_AVAILABLE, new Object[] { });
                    throw new AuthorizationExp(errorMessage);
                }
            }

            // talkPath.ConnectionMode is passed as the effectiveConnection argument of the
            // disconnect builder.
            if (!fromSip)
            {
                DisconnectOneFromOneConnection(sourceResource, moteResource, (byte)ConnectionParticipationFlag.REMOVE, talkPath.ConnectionMode);
            }

            if (talkPath != null)
            {
                talkPath.Dispose();
            }            
        }

        /// <summary>
        /// Builds the disconnect counterpart of CreateOneToOneConnection's message and, for NG9_1_1
        /// only, sends it. Unlike the connect builder, radio details are copied only for Radio
        /// devices, and no speech start, timeout, creation time or multicast fields are filled.
        /// </summary>
        public static void DisconnectOneFromOneConnection(Resource sourceResource, Resource remoteResource, byte participationFlag, byte effectiveConnection)
        {
            ConDisconOneToOneVer1Sub0 msg = new ConDisconOneToOneVer1Sub0();

            // Fill message header
            Helper.SetMsgHeader(ref msg.oldMsg.msgHeader, 0, (byte)GroupRIMessageIds.MSG_DISCONNECT_ONE_FROM_ONE);

            // Fill initiator
            if (sourceResource != null)
            {
                msg.oldMsg.initiatorUser.uniqueId = sourceResource.Id;
                msg.oldMsg.initiatorUser.deviceType = sourceResource.DeviceType;
                if (msg.oldMsg.initiatorUser.deviceType != (byte)DeviceTypes.LocalLine)
                {
                    try
                    {
                        if (msg.oldMsg.initiatorUser.deviceType == (byte)DeviceTypes.Radio)
                        {
                            msg.oldMsg.initiatorUser.radioDetails.logicalRadioIx = ((Radio)sourceResource).LogicalIndex;
                            msg.oldMsg.initiatorUser.radioDetails.audio_recognition_mode = ((Radio)sourceResource).AudioRecognitionMode;
                            msg.oldMsg.initiatorUser.radioDetails.capabilities = ((Radio)sourceResource).Capabilities;
                            msg.oldMsg.initiatorUser.radioDetails.cross_mute_table_idx = ((Radio)sourceResource).CrossMuteTableIdx;
                            msg.oldMsg.initiatorUser.radioDetails.radio_interface_protocol = ((Radio)sourceResource).InterfaceProtocol;
                            msg.oldMsg.initiatorUser.radioDetails.radio_net_encrypted = ((Radio)sourceResource).NetEncrypted;
                            msg.oldMsg.initiatorUser.radioDetails.radio_ptt_mode = ((Radio)sourceResource).PttMode;
                            msg.oldMsg.initiatorUser.radioDetails.radio_rf_mode = ((Radio)sourceResource).RfMode;
                            msg.oldMsg.initiatorUser.radioDetails.radio_type = ((Radio)sourceResource).RadioType;
                            msg.oldMsg.initiatorUser.radioDetails.silence_ms = ((Radio)sourceResource).SilenceMs;
                        }
                    }
                    catch (Exception e)
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: DisconnectOneFromOneConnection: " + e.Message);
                        }
                    }
                }
                msg.oldMsg.initiatorUser.name = sourceResource.Name;
                if (sourceResource.PSAP != null)
                {
                    msg.oldMsg.initiatorUser.psap_name = sourceResource.PSAP.Name;
                }
                msg.oldMsg.initiatorUser.name_extension = sourceResource.ProxyName;                
                msg.oldMsg.initiatorUser.mode = (byte)UserModes.MsgInitiator;
                msg.oldMsg.initiatorUser.ip = sourceResource.CardIP;
            }
            else
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: DisconnectRepeater: sourceResource is not initialized");
                }
                // A null initiator is logged and nothing is sent.
                return;
            }

            // Fill recipient
            if (remoteResource != null)
            {
                msg.oldMsg.recipientUser.uniqueId = remoteResource.Id;
                msg.oldMsg.recipientUser.deviceType = remoteResource.DeviceType;
                if (msg.oldMsg.recipientUser.deviceType != (byte)DeviceTypes.LocalLine)
                {
                    try
                    {
                        if (msg.oldMsg.recipientUser.deviceType == (byte)DeviceTypes.Radio)
                        {
                            msg.oldMsg.recipientUser.radioDetails.logicalRadioIx = ((Radio)remoteResource).LogicalIndex;
                            msg.oldMsg.recipientUser.radioDetails.audio_recognition_mode = ((Radio)remoteResource).AudioRecognitionMode;
                            msg.oldMsg.recipientUser.radioDetails.capabilities = ((Radio)remoteResource).Capabilities;
                            msg.oldMsg.recipientUser.radioDetails.cross_mute_table_idx = ((Radio)remoteResource).CrossMuteTableIdx;
                            msg.oldMsg.recipientUser.radioDetails.radio_interface_protocol = ((Radio)remoteResource).InterfaceProtocol;
                            msg.oldMsg.recipientUser.radioDetails.radio_net_encrypted = ((Radio)remoteResource).NetEncrypted;
                            msg.oldMsg.recipientUser.radioDetails.radio_ptt_mode = ((Radio)remoteResource).PttMode;
                            msg.oldMsg.recipientUser.radioDetails.radio_rf_mode = ((Radio)remoteResource).RfMode;
                            msg.oldMsg.recipientUser.radioDetails.radio_type = ((Radio)remoteResource).RadioType;
                            msg.oldMsg.recipientUser.radioDetails.silence_ms = ((Radio)remoteResource).SilenceMs;
                        }
                    }
                    catch (Exception e)
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: RadioIntercomInterface: DisconnectOneFromOneConnection: " + e.Message);
                        }
                        // Returning here means no disconnect is sent when the recipient's radio
                        // details cannot be read, while the same error for the initiator only gets
                        // logged.
                        return;
                    }
                }
                msg.oldMsg.recipientUser.name = remoteResource.Name;
                if (remoteResource.PSAP != null)
                {
                    msg.oldMsg.recipientUser.psap_name = remoteResource.PSAP.Name;
                }
                msg.oldMsg.recipientUser.name_extension = remoteResource.ProxyName;
                if (remoteResource.DeviceType == (byte)DeviceTypes.LocalLine)
                {
                    msg.oldMsg.recipientUser.mode = (byte)UserModes.MsgRecipient3rdParty;
                }
                else
                {
                    msg.oldMsg.recipientUser.mode = (byte)UserModes.MsgRecipient;
                }
                msg.oldMsg.recipientUser.ip = remoteResource.CardIP;
            }
            else
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "RadioIntercomInterface: DisconnectOneFromOneConnection: remoteResource is not initialized");
                }
                return;
            }

            msg.oldMsg.participationFlag = participationFlag;
            msg.oldMsg.uniqueId = sourceResource.Id;

            msg.userName = "MLC8000DA";

            // Because the header id is MSG_DISCONNECT_ONE_FROM_ONE, FillAndSendSWOnlyMsgToRadio
            // does not wait for an ack and sends the frame three times.
            if (DAL.Instance.DaSettings.DAType == (int)DaTypes.NG9_1_1)
            {
                // For REMOVE, direct sends cover an effective connection to a unicast Radio or
                // SipExtension (mcastGroup 0) or to a LocalLine, plus any no-effective-connection
                // case. Effective, Radio, mcastGroup 5 fails all three and takes the WSGU branch.
                // Any other combination sends nothing.
                if (participationFlag == (byte)ConnectionParticipationFlag.REMOVE)
                {
                    // The Radio cast is evaluated only after the device type test succeeds,
                    // through short-circuit evaluation.
                    if ((effectiveConnection == (byte)EffectiveConnectionValues.EFFECTIVE_CONNECTION_VALUE_EFFECTIVE_CONNECTION && 
                          (remoteResource.DeviceType == (byte)DeviceTypes.Radio || 
                          remoteResource.DeviceType == (byte)DeviceTypes.SipExtension) && ((Radio)remoteResource).mcastGroup == 0) ||
                        (effectiveConnection == (byte)EffectiveConnectionValues.EFFECTIVE_CONNECTION_VALUE_EFFECTIVE_CONNECTION && remoteResource.DeviceType == (byte)DeviceTypes.LocalLine)||
                        effectiveConnection == (byte)EffectiveConnectionValues.EFFECTIVE_CONNECTION_VALUE_NO_EFFECTIVE_CONNECTION)

                    {
                        FillAndSendSWOnlyMsgToRadio(msg, remoteResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_DONT_SEND,
                                                    (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_ADD_PART);
                    }
                    else if (effectiveConnection == (byte)EffectiveConnectionValues.EFFECTIVE_CONNECTION_VALUE_EFFECTIVE_CONNECTION &&
                            (remoteResource.DeviceType == (byte)DeviceTypes.Radio || remoteResource.DeviceType == (byte)DeviceTypes.SipExtension) && ((Radio)remoteResource).mcastGroup != 0)
                    {
                        // Multicast radios are disconnected through the WSGU resource with
                        // FORCE_SEND and the CONNECT request flag, mirroring the connect path.
                        FillAndSendSWOnlyMsgToRadio(msg, DAL.Instance.DaSettings.WSGUResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_FORCE_SEND, (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_CONNECT);
                    }
                }
                else
                {
                    // Any participation flag other than REMOVE goes straight to the remote
                    // resource.
                    FillAndSendSWOnlyMsgToRadio(msg, remoteResource, participationFlag, (byte)AcknowledgeMessageSendingType.ACK_MSG_REQUEST_TYPE_DONT_SEND,
                    (byte)MsgToWSS_RequestFlag.RI_MSG_RQST_FALG_ADD_PART);
                }
            }

        }        

        /// <summary>
        /// Reports one talk path's resource id and logical index on the resend port, to the
        /// resource itself or, for a multicast talk path, to its multicast proxy. Only NG9_1_1
        /// sends. There is no try/catch, so a null talkPath or a failing send propagates to the
        /// caller.
        /// </summary>
        public static void ResourceConnectionReport(TalkPath talkPath)
        {
            ResourceConnectionsReport msg = new ResourceConnectionsReport();

            // Fill message header
            Helper.SetMsgHeaderForRadio(ref msg.msgHeader, 0, (byte)GroupRIMessageIds.MSG_RESOURCE_CONNECTION_REPORT);

            // The logical index from the talk path's resource is used both in the report and in
            // the multicast wrapper.
            byte logicalIndex = Helper.GetLogicalIndexOfResource(talkPath.Resource);

            msg.resUniqueId = talkPath.Resource.Id;
            msg.logicalRadioIx = logicalIndex;
            if (DAL.Instance.DaSettings.DAType == (int)DaTypes.NG9_1_1)
            {                
                UInt32 remoteIp;
                int packetSize;
                byte[] sendingDataToArray;
                
                // talkpath is unicast
                if (talkPath.ConnectionMode != (byte)TalkpathMode.MCAST) 
                {
                    // Unicast: the bare report goes to the resource's card IP at its full
                    // marshalled size.
                    remoteIp = talkPath.Resource.CardIP;
                    packetSize = System.Runtime.InteropServices.Marshal.SizeOf(typeof(ResourceConnectionsReport));
                    sendingDataToArray = Helper.StructureToByteArray(msg, System.Runtime.InteropServices.Marshal.SizeOf(msg));
                }
                // talkpath is mcast
                else                 
                {
                    // Source and destination are set before serialization, so the copy wrapped
                    // below carries them.
                    msg.msgHeader.msgSrc = (byte)MsgTargetAppType.MSG_TARGET_APP_TYPE_WSTRANS;
                    msg.msgHeader.msgDest = (byte)MsgTargetAppType.MSG_TARGET_APP_TYPE_WSTRANS;
                    remoteIp = talkPath.McastProxyIP;
                    sMcastResendMsgRqst mcastResendMsgRqst = new sMcastResendMsgRqst();
                    // FillsMcastResendMsgRqst wraps the serialized report with the resource id,
                    // logical index and card IP and returns the length to send. The whole wrapper
                    // is serialized, but only that returned length is passed to the send.
                    packetSize = SystemCallsInterface.FillsMcastResendMsgRqst(talkPath.Resource.Id, logicalIndex, talkPath.Resource.CardIP, ref mcastResendMsgRqst, 
                                                                              Helper.StructureToByteArray(msg, System.Runtime.InteropServices.Marshal.SizeOf(msg)), 
                                                                              (UInt16)System.Runtime.InteropServices.Marshal.SizeOf(msg));
                    sendingDataToArray = Helper.StructureToByteArray(mcastResendMsgRqst, System.Runtime.InteropServices.Marshal.SizeOf(mcastResendMsgRqst));
                }

                // Without a UDP control channel the report is skipped without any log entry.
                if (NetworkConnections.GetInstance().UDPControl != null)
                {
                    NetworkConnections.GetInstance().UDPControl.sendUdpMsg(sendingDataToArray, packetSize, remoteIp, (byte)PORT_NUMBER.RESEND_PORT);
                }
            }
        }
    }
}
