/*
 * Dispatches incoming control messages to MsgProcess by reading the SSRNC header at the start of
 * the received buffer. The group id selects one of four handler methods, and the message id
 * selects the MsgProcess call. A single MsgHandler is created lazily through getInstance and keeps
 * the MsgProcess singleton for its lifetime. The full buffer and its length go unchanged to every
 * process method, header bytes included. Unknown group or message ids are logged and dropped, and
 * exceptions from handling are logged in OnMsgReceived rather than passed back to the receiver.
 */
using System;
using LordaFen;
using MBLogger;

namespace QUAMEVIA.MsgHandlingAndProcess
{
    public class MsgHandler
    {
        private MsgProcess msgProcess;
        private static MsgHandler msgHandlerInstance;

        /// <summary>
        /// The private constructor fetches the MsgProcess singleton once; every handler below calls
        /// through this reference.
        /// </summary>
        private MsgHandler()
        {
            msgProcess = MsgProcess.getInstance();
        }
         
        /// <summary>
        /// Creates the instance on the first call and returns that same instance on every later
        /// call.
        /// </summary>
        public static MsgHandler getInstance()
        {
            if (msgHandlerInstance == null)
            {
                msgHandlerInstance = new MsgHandler();
            }
            return msgHandlerInstance;
        }

        /// <summary>
        /// Entry point for one received datagram; msg must begin with an SSRNCHeader. The header is
        /// parsed before the try block, so a failure there reaches the caller, while failures in
        /// any handler are logged with the group and message ids.
        /// </summary>
        public void OnMsgReceived(byte[] msg, int len)
        {
            SSRNCHeader msgHeader = new SSRNCHeader();
            Helper.ByteArrayToStructure(msg, ref msgHeader);

            // Group and message ids are logged at verbose level before dispatch, unknown ones
            // included.
            if (Logger.GetInstance() != null)
            {
                Logger.GetInstance().AddToLogger((byte)LogLevels.logVERBOSE, "Received message: groupId=" + msgHeader.groupID.ToString() + ", msgId=" + msgHeader.msgID.ToString());
            }

            try
            {
                // Four group ids route to handlers; any other group is logged as unknown and
                // ignored.
                switch (msgHeader.groupID)
                {
                    case (byte)GroupIdsSrc.RI_GROUP_CONNECTION:
                        {
                            // The header is passed by ref, but the handlers only read msgID from
                            // it.
                            HandleRadioIntercom(ref msgHeader, msg, len);
                            break;
                        }

                    case (byte)GroupIdsSrc.RI_GROUP_RADIO_REMOTE_CONTROL:
                        {
                            HandleRadioRemoteControl(ref msgHeader, msg, len);
                            break;
                        }

                   case (byte)GroupIdsSrc.RI_GROUP_ROUTING_DATA:
                        {
                            HandleRoutingData(ref msgHeader, msg, len);
                           break;
                        }

                   case (byte)GroupIdsSrc.RI_GROUP_RADIO_USER_LOGON:
                        {
                            HandleUserLogon(ref msgHeader, msg, len);
                            break;
                        }

                   default:
                        {
                            string errorMessage = "OnMsgReceived : received unknown message group id " + msgHeader.groupID;
                            if (Logger.GetInstance() != null)
                            {
                                Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, errorMessage);
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, "********Exception: MsgHandler: OnMsgReceived: Exception in Group Id: " + msgHeader.groupID + ", Msg Id: " + msgHeader.msgID + e.Message);
                }
            }
        }

        /// <summary>
        /// Ids from FromProcMsgIds and MMCInitatedMsgIds share this one switch, so their byte
        /// values must stay distinct, because duplicate case labels fail to compile.
        /// </summary>
        private void HandleRadioIntercom(ref SSRNCHeader msgHeader, byte[] msg, int len)
        {
            switch (msgHeader.msgID)
            {
                case (byte)FromProcMsgIds.CONNECT_ONE_TO_ONE:
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logVERBOSE, "HandleRadioIntercom: CONNECT_ONE_TO_ONE");
                        }
                        
                        // Process: When init resource id send connect message
                        msgProcess.ProcessRIConnectOneToOne(msg, len);
                        break;
                    }
                case (byte)FromProcMsgIds.DISCONNECT_ONE_FROM_ONE:
                    {
                        // Process: When init resource id send disconnect message
                        msgProcess.ProcessRIDisconnectOneFromOne(msg, len);
                        break;
                    }

                case (byte)FromProcMsgIds.SINGLE_PTT_IN_VOTER_NODE:
                    {
                        // Process: When operator presses PTT or unPTT
                        msgProcess.ProcessRISinglePTTInVoterNode(msg, len);
                        break;
                    }

                case (byte)MMCInitatedMsgIds.MMC_CONNECT_ONE_TO_ONE_REQUEST:
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logVERBOSE, "HandleRadioIntercom: MMC_CONNECT_ONE_TO_ONE_REQUEST");
                        }

                        // Process: connect one-to-one commmand was received from MMC
                        msgProcess.ProcessMMCConnectOneToOne(msg, len);
                        break;
                    }

                case (byte)MMCInitatedMsgIds.MMC_OPEN_PROFILER:
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logVERBOSE, "HandleRadioIntercom: MMC_OPEN_PROFILER");
                        }

                        // Process: open profile 
                        msgProcess.ProcessMMCOpenProfiler(msg, len);
                        break;
                    }

                default:
                    {
                        string errorMessage = "HandleRadioIntercom : received unknown message id " + msgHeader.msgID;
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, errorMessage);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// ControlLineMsgIds.RADIO_CTRL and the RICivilMsgIds values share one switch, so the same
        /// distinct-value rule holds here.
        /// </summary>
        private void HandleRadioRemoteControl(ref SSRNCHeader msgHeader, byte[] msg, int len)
        {
            switch (msgHeader.msgID)
            {
                case (byte)ControlLineMsgIds.RADIO_CTRL:
                    {
                        // Process: radio status was changed
                        msgProcess.ProcessRadioCtrl(msg, len);
                        break;
                    }

                case (byte)RICivilMsgIds.RR_VOTER_NODE_SQM_AND_LEDS:
                    {
                        msgProcess.ProcessRRVoterNodeSqmAndLeds(msg, len);
                        break;
                    }

                case (byte)RICivilMsgIds.RR_VOTER_CONFIGURATION:
                    {
                        msgProcess.ProcessRRVoterConfiguration(msg, len);
                        break;
                    }
                
                case (byte)RICivilMsgIds.RR_VOTER_NODE_STATUS:
                    {
                        msgProcess.ProcessRRVoterNodeStatus(msg, len);
                        break;
                    }

                case (byte)RICivilMsgIds.ALL_VOTER_NODES_STATUS:
                    {
                        msgProcess.ProcessAllVoterNodeStatus(msg, len);
                        break;
                    }

                case (byte)RICivilMsgIds.RADIO_ALARM_REASON:
                    {
                        msgProcess.ProcessRadioAlarm(msg, len);
                       break;
                   }

                case (byte)RICivilMsgIds.VOTER_INFO:
                    {
                        msgProcess.ProcessVoterInfo(msg, len);
                        break;
                    }
                   
                default:
                   {
                        string errorMessage = "HandleRadioRemoteControl : received unknown message id " + msgHeader.msgID;
                       if (Logger.GetInstance() != null)
                       {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, errorMessage);
                       }
                       break;
                   }
            }
        }

        /// <summary>
        /// Every message in this group, known id or not, first advances
        /// DAL.Instance.RoutingDataCounter modulo 10, so the counter cycles 0 to 9 and wraps, with
        /// 9 becoming 0.
        /// </summary>
        private void HandleRoutingData(ref SSRNCHeader msgHeader, byte[] msg, int len)
        {
            // Update routing data status
            DAL.Instance.RoutingDataCounter = (DAL.Instance.RoutingDataCounter + 1) % 10;
            switch (msgHeader.msgID)
            {
                case (byte)RadioRouting.LOAD_CHANNELS_CLUSTER:
                    {
                        // Parse new resoures and create them
                        msgProcess.ProcessLoadChannelCluster(msg, len);
                        break;
                    }

                case (byte)RadioRouting.VOTER_NODE_LIST:
                    {
                        // Parse new resoures and create them
                        msgProcess.ProcessVoterNodeList(msg, len);
                        break;
                    }
                
                default:
                   {
                        string errorMessage = "HandleRoutingData : received unknown message id " + msgHeader.msgID;
                       if (Logger.GetInstance() != null)
                       {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, errorMessage);
                       }
                       break;
                   }
            }
        }

        /// <summary>
        /// Only the connect-identify request is handled in the logon group; any other id is logged
        /// as unknown.
        /// </summary>
        private void HandleUserLogon(ref SSRNCHeader msgHeader, byte[] msg, int len)
        {
            switch (msgHeader.msgID)
            {
                case (byte)UserLogonMegIds.CT_CONNECT_IDENTIFY_RQST:
                    {
                        if (Logger.GetInstance() != null)
                        {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logVERBOSE, "HandleUserLogon: CT_CONNECT_IDENTIFY_RQST");
                        }
                        // Process: received logons from localline and radio
                        msgProcess.ProcessCtConnectIdentifyRqst(msg, len);
                        break;
                    }

                default:
                   {
                       string errorMessage = "HandleUserLogon : received unknown message id " + msgHeader.msgID;
                       if (Logger.GetInstance() != null)
                       {
                            Logger.GetInstance().AddToLogger((byte)LogLevels.logERROR, errorMessage);
                       }
                       break;
                   }
            }
        }
    }
}
