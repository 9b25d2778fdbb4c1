/*
 * Decodes incoming binary messages and applies them to the state shared through DAL.Instance. Each
 * public handler receives a raw byte buffer and its length, marshals the buffer into a
 * fixed-layout struct with Helper.ByteArrayToStructure, then updates talk paths, resources and
 * voter nodes or raises DAL events for display. Most handlers return when the length is below the
 * struct's marshalled size, but several voter handlers read the struct without that check.
 * Multi-byte fields arrive in network byte order and are swapped through IPAddress before use.
 * ProcessMMCConnectOneToOne stores the resource id that ProcessCtConnectIdentifyRqst later uses to
 * answer an identify request.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Threading;
using QUAMEVIA.TalkPathTypes;

using System.Net;
using LordaFen;
using QUAMEVIA.MsgHandlingAndProcess;
using MBLogger;
using MBCommunication;
using MBStringTranslator;
using QUAMEVIA.MBInterfaces;

namespace QUAMEVIA.MsgHandlingAndProcess
{
    /// <summary>
    /// A single instance, obtained from getInstance, serves every message. It keeps no per-message
    /// fields, so each handler takes everything it needs from its buffer and from DAL.Instance.
    /// </summary>
    public class MsgProcess
    {
        private static MsgProcess msgProcessInstance = null;

        /// <summary>
        /// The Win32 GetSystemTime and SetSystemTime calls work in UTC with a SYSTEMTIME.
        /// SetSystemTime returns false on failure, and because SetLastError is true the error code
        /// can then be read through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetSystemTime", SetLastError = true)]
        public static extern void Win32GetSystemTime(ref SystemTime sysTime);

        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        public static extern bool Win32SetSystemTime(ref SystemTime sysTime);

        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME as eight 16-bit fields in the same order. The struct is
        /// passed by reference to native code with the default sequential layout, so the field
        /// order and types must stay as they are.
        /// </summary>
        public struct SystemTime
        {
            public ushort Year;
            public ushort Month;
            public ushort DayOfWeek;
            public ushort Day;
            public ushort Hour;
            public ushort Minute;
            public ushort Second;
            public ushort Millisecond;
        }

        #region Constructor
        private MsgProcess()
        {
        }
        #endregion

        #region GetInstance
        /// <summary>
        /// The instance is created on the first call, and every later call returns that same
        /// object.
        /// </summary>
        public static MsgProcess getInstance()
        {
            if (msgProcessInstance == null)
            {
                msgProcessInstance = new MsgProcess();
            }
            return msgProcessInstance;
        }
        #endregion

        public void Dispose()
        {
        }


        /*=====================================================================
        * ProcessRIConnectOneToOne
        *====================================================================*/
        public void ProcessRIConnectOneToOne(byte[] msg, int len)
        {
            // Handles the reply to a one-to-one connect. On an error it tears down any talk path
            // to the far end and sets the failure event. Otherwise it finds or builds the far-end
            // resource, makes its talk path active, raises the approval event and sets the success
            // event. An early return for a short buffer, an unbuildable resource or a caught
            // connect exception sets neither event.
            ConDisconOneToOneVer1Sub0 conDiscMsg = new ConDisconOneToOneVer1Sub0();

            Helper.ByteArrayToStructure<ConDisconOneToOneVer1Sub0>(msg, ref conDiscMsg);

            if (Marshal.SizeOf(conDiscMsg) > len)
                return;

            uint CreationTime;
            byte mode;
            bool IsSpeakerOrMicrophoneActive;
            bool IsSpeakerActive;
            resourceData resourceForManualTalkpath;

            // The far end is whichever party is not this workstation's own resource
            // (WSGUResource). The mode always comes from the workstation's own side: when the
            // initiator is the workstation, mode is the initiator's and the recipient is the far
            // end, and the other way round otherwise.
            if (DAL.Instance.DaSettings.WSGUResource.Id == conDiscMsg.oldMsg.initiatorUser.uniqueId)
            {
                resourceForManualTalkpath = conDiscMsg.oldMsg.recipientUser;
                mode = conDiscMsg.oldMsg.initiatorUser.mode;
            }
            else
            {
                resourceForManualTalkpath = conDiscMsg.oldMsg.initiatorUser;
                mode = conDiscMsg.oldMsg.recipientUser.mode;
            }

            StringTranslator localeTranslator = StringTranslator.GetInstance();

            try
            {
                // A nonzero errorType means the connect failed on the far side.
                if (conDiscMsg.oldMsg.errorType != 0)
                {
                    string str1 = "";
                    string deviceName = "";
                    deviceName = resourceForManualTalkpath.name;

                    // Only a digital radio gets a translated text naming it. For any other device
                    // type str1 stays empty, and that empty string is still shown below.
                    if (localeTranslator != null && resourceForManualTalkpath.deviceType == (byte)LordaFen.MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_DIGITAL)
                        str1 = localeTranslator.GetTranslatedString(localeTranslator.LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName, LordaFen.MBInnerConstants.DA_ERR_CANNOT_CREATE_DIR_CONN_TO_VOTER, deviceName);

                    TalkPathTypes.TalkPath t;
                    // The key joins the far end's unique id with its logical radio index. The same
                    // pair is used to look up Resources further down.
                    uint tKey = Helper.GetResourceKey(resourceForManualTalkpath.uniqueId, resourceForManualTalkpath.radioDetails.logicalRadioIx);
                    DAL.Instance.TalkPaths.TryGetValue(tKey, out t);
                    if (t != null)
                    {
                        // Both timers are stopped before the talk path is disposed and removed
                        // from TalkPaths, so neither can fire for a talk path that is gone.
                        t.KillConnectionTimer();
                        t.KillUDPConnectionTimer();
                        t.Dispose();
                        DAL.Instance.RemoveTalkPath(t, false);
                        DAL.Instance.SendShowStringEvent(this, str1);
                    }
                    else
                    {
                        DAL.Instance.SendShowStringEvent(this, str1);
                    }

                    // Set whether or not a talk path existed, so every error reply that gets this
                    // far signals the failure event.
                    DAL.Instance.gConnectOneToOneFailureEvent.Set();
                    return;
                }

                Resource gResourceOperational;
                // A far end not yet in Resources is built from the message, but only for a digital
                // radio, which becomes a Voter filled with the radio details carried in
                // resourceData. Any other device type leaves gResourceOperational null, and the
                // method returns without signalling either event.
                if (!DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(resourceForManualTalkpath.uniqueId, resourceForManualTalkpath.radioDetails.logicalRadioIx), out gResourceOperational))
                {
                    if (resourceForManualTalkpath.deviceType == (byte)LordaFen.MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_DIGITAL)
                    {
                        gResourceOperational = new Voter()
                        {
                            Id = resourceForManualTalkpath.uniqueId,
                            Name = resourceForManualTalkpath.name,
                            DeviceType = resourceForManualTalkpath.deviceType,
                            RadioType = resourceForManualTalkpath.radioDetails.radio_type,
                            InterfaceProtocol = resourceForManualTalkpath.radioDetails.radio_interface_protocol,
                            Capabilities = resourceForManualTalkpath.radioDetails.capabilities,
                            AudioRecognitionMode = resourceForManualTalkpath.radioDetails.audio_recognition_mode,
                            CrossMuteTableIdx = resourceForManualTalkpath.radioDetails.cross_mute_table_idx,
                            PttMode = resourceForManualTalkpath.radioDetails.radio_ptt_mode,
                            RfMode = resourceForManualTalkpath.radioDetails.radio_rf_mode,
                            SilenceMs = resourceForManualTalkpath.radioDetails.silence_ms,
                        };


                    }

                    if (gResourceOperational == null)
                        return;

                    // The newly built Voter gets empty PSAP, County, Region and Agency objects
                    // rather than null references.
                    gResourceOperational.PSAP = new PSAP();
                    gResourceOperational.County = new County();
                    gResourceOperational.Region = new Region();
                    gResourceOperational.Agency = new Agency();
                }

                // creationTime arrives in network order. On a little-endian host the wire bytes 00
                // 00 01 00 are read as 0x00010000 and swapped back to 256, and that value is
                // handed to ConvertFromUnixTimestamp for CreatedAt.
                CreationTime = (UInt32)IPAddress.NetworkToHostOrder((Int32)conDiscMsg.creationTime);
                // The talk path key uses the logical index Helper derives from the resource object
                // itself, not the index carried in the message.
                byte lgcl = Helper.GetLogicalIndexOfResource(gResourceOperational);

                uint key = Helper.GetResourceKey(gResourceOperational.Id, lgcl);

                TalkPathTypes.TalkPath talkpath;
                DAL.Instance.TalkPaths.TryGetValue(key, out talkpath);
                if (talkpath != null)
                {
                    // A talk path that is already active is left unchanged and raises no approval
                    // event. A pending one is switched to active and takes the session format,
                    // frame duration, creator name and creation time from the message.
                    if (talkpath.Status != (UInt16)TalkPathEnums.TP_STATUSES.ACTIVE)
                    {
                        talkpath.Status = (byte)TalkPathEnums.TP_STATUSES.ACTIVE;
                        talkpath.SessionFormat = conDiscMsg.oldMsg.sessionParam.sessionFormat;
                        talkpath.FrameDuration = conDiscMsg.oldMsg.sessionParam.frameDuration;
                        talkpath.Creator = conDiscMsg.userName;
                        talkpath.CreatedAt = Helper.ConvertFromUnixTimestamp(CreationTime);

                        // For a radio group, the TX LED takes the far end's mode byte.
                        if (resourceForManualTalkpath.deviceType == (byte)LordaFen.MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_GROUP)
                            talkpath.TxLed = resourceForManualTalkpath.mode;

                        // Which timer is stopped depends on the DA type. Type 2.5 stops the UDP
                        // connection timer, and every other type stops the connection timer.
                        if (DAL.Instance.DaSettings.DAType == (byte)MBEnums.DA_TYPE.DA_TYPE_VERSION_2_5)
                            talkpath.KillUDPConnectionTimer();
                        else
                            talkpath.KillConnectionTimer();

                        DAL.Instance.SendTalkpathConnectionApprovedEvent(this, gResourceOperational.Id, lgcl);
                    }
                }
                else
                {
                    try
                    {
                        // With no talk path yet, one is added for the resource. The approval event
                        // below is raised even when AddTalkPath returns null.
                        talkpath = DAL.Instance.AddTalkPath(gResourceOperational, false, false);

                        if (talkpath != null)
                        {
                            Helper.ConvertSpeachModeToSpeakerAndMicrophoneState(mode, out IsSpeakerOrMicrophoneActive, out IsSpeakerActive);

                            if (resourceForManualTalkpath.deviceType == (byte)LordaFen.MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_GROUP)
                                talkpath.TxLed = resourceForManualTalkpath.mode;

                            talkpath.Status = (byte)TalkPathEnums.TP_STATUSES.ACTIVE;
                        }

                        DAL.Instance.SendTalkpathConnectionApprovedEvent(this, gResourceOperational.Id, lgcl);

                    }
                    catch (MBExceptions.AuthorizationExp e)
                    {
                        // An authorization or connect failure thrown by AddTalkPath is shown as
                        // text and ends the method, so the success event is not set for it.
                        DAL.Instance.SendShowStringEvent(this, e.Message);
                        return;
                    }
                    catch (MBExceptions.ConnDisConnExp e)
                    {
                        DAL.Instance.SendShowStringEvent(this, e.Message);
                        return;
                    }
                }

                // On DA type 2.5, an analog or digital radio is asked for an MMC report, which
                // requires its resource to be a Radio for the cast. Then the expect-radio-status
                // timeout is armed with 2 * 1000 * 10 = 20000. This also runs when the talk path
                // was already active.
                if (DAL.Instance.DaSettings.DAType == (byte)MBEnums.DA_TYPE.DA_TYPE_VERSION_2_5)
                {
                    if (talkpath.Resource.DeviceType == (byte)MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_ANALOG || talkpath.Resource.DeviceType == (byte)MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_DIGITAL)
                        RadioRemoteCtrlInterface.SendMMCProtocolChangeMsg((Radio)talkpath.Resource, (byte)MBProtocolInterface.MMCEvents.MMC_REPORT_MESSAGE, talkpath.CurrMsgSeqNum);

                    talkpath.timer.SetTimer((uint)MBEnums.DaTimeoutTypes.DA_TIMEOUT_11_4_EXPECT_RADIO_STATUS, 2 * 1000 * 10);
                }

                // Reached on every successful path, including the one where the talk path was
                // already active.
                DAL.Instance.gConnectOneToOneSuccesEvent.Set();
            }
            finally
            {
            }
        }

        /*=====================================================================
        * ProcessMMCConnectOneToOne
        *====================================================================*/
        public void ProcessMMCConnectOneToOne(byte[] msg, int len)
        {
            // Handles a request to connect to a voter. It stores the voter's id for a later
            // identify request and reloads the channel-cluster configuration when the resource's
            // CCName no longer matches the file. It then adds the talk path on a new thread.
            LordaFen.MMCConnectOneToOneRqst reconnectMsg = new LordaFen.MMCConnectOneToOneRqst();

            Helper.ByteArrayToStructure<LordaFen.MMCConnectOneToOneRqst>(msg, ref reconnectMsg);

            if (Marshal.SizeOf(reconnectMsg) > len)
                return;


            Resource gResource = null;
            byte lgcl = 0;

            // rpdflId is swapped as a 16-bit value, so 0x3412 becomes 0x1234. On a little-endian
            // host HostToNetworkOrder performs the same swap NetworkToHostOrder would.
            UInt16 tempId = (UInt16)IPAddress.HostToNetworkOrder((Int16)reconnectMsg.rpdflId);

            // Stored before the lookup, so ProcessCtConnectIdentifyRqst uses this id even when no
            // resource is found below.
            DAL.Instance.ResourceIdForConnection = tempId;

            // The voter is looked up at logical index 0.
            if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(tempId, lgcl), out gResource))
            {
                // ccFileName is treated as a folder, and the configuration is always the file
                // MMC_Config.csv inside it.
                string pathCCFile = Path.Combine(reconnectMsg.ccFileName, "MMC_Config.csv");
                string CCName = DAL.Instance.getCCNameFromFile(pathCCFile);

                // The cast requires the resource under this key to be a Voter. When its CCName
                // differs from the name read from the file, the whole file is parsed again and the
                // resource is looked up afresh. If the id is no longer present after parsing, the
                // method returns without adding a talk path.
                if (!((Voter)gResource).CCName.Equals(CCName))
                {
                    DAL.Instance.parseMMCConfigFile(pathCCFile);

                    if (!DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(tempId, lgcl), out gResource))
                        return;
                }

                // AddTalkpath runs on its own thread, so this handler returns without waiting for
                // the talk path to be added.
                Thread addTalkpathThread = new Thread(AddTalkpath);
                addTalkpathThread.Start(gResource);
            }
            else
            {
                StringTranslator localeTranslator = StringTranslator.GetInstance();

                if (localeTranslator != null)
                {
                    // A voter id that is missing from Resources gets the
                    // DA_ERR_DIGITAL_VOTER_NOT_SUPPORED text.
                    String str1 = localeTranslator.GetTranslatedString(localeTranslator.LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName, LordaFen.MBInnerConstants.DA_ERR_DIGITAL_VOTER_NOT_SUPPORED);
                    DAL.Instance.SendShowStringEvent(this, str1);
                }
            }
        }

        /*=====================================================================
        * ProcessMMCOpenProfiler
        *====================================================================*/
        public void ProcessMMCOpenProfiler(byte[] msg, int len)
        {
            // Opens the statistics window for a voter. It reads the same request struct and swaps
            // the same 16-bit id as ProcessMMCConnectOneToOne.
            LordaFen.MMCConnectOneToOneRqst reconnectMsg = new LordaFen.MMCConnectOneToOneRqst();

            Helper.ByteArrayToStructure<LordaFen.MMCConnectOneToOneRqst>(msg, ref reconnectMsg);

            if (Marshal.SizeOf(reconnectMsg) > len)
                return;
            UInt16 tempId = (UInt16)IPAddress.HostToNetworkOrder((Int16)reconnectMsg.rpdflId);
            // The match is on Id alone, over any logical index, and takes the first match in
            // dictionary order. With no match, FirstOrDefault gives a default pair whose Value is
            // null, so the Voter test below fails and nothing is sent.
            Resource gResource = (from o in DAL.Instance.Resources where o.Value.Id == tempId select o).FirstOrDefault().Value;

            if (gResource is Voter voter)
            {
                // The key sent to the window is rebuilt from the voter's own Id and LogicalIndex.
                uint key = Helper.GetResourceKey(voter.Id, voter.LogicalIndex);

                DAL.Instance.SendStatisticsWindowEvent(this, key);
            }
        }

        /// <summary>
        /// Thread entry for ProcessMMCConnectOneToOne. The object parameter fits
        /// ParameterizedThreadStart and must hold a Voter. The flags passed here (true, false)
        /// differ from the RI connect path, which calls AddTalkPath with false, false.
        /// </summary>
        private void AddTalkpath(object voter)
        {
            DAL.Instance.AddTalkPath((Voter)voter, true, false);
        }

        /*=====================================================================
        * ProcessLoadChannelCluster
        *====================================================================*/
        public void ProcessLoadChannelCluster(byte[] msg, int len)
        {
            // Loads a channel-cluster file, asks every open talk path for an MMC report, and
            // records the file as the current one. Depending on selectVoterFlag and the parse
            // result, it then opens the cluster window, shows an error, or only refreshes the
            // window.
            LordaFen.MMCLoadChannelCluster loadChannelCluster = new LordaFen.MMCLoadChannelCluster();

            Helper.ByteArrayToStructure<LordaFen.MMCLoadChannelCluster>(msg, ref loadChannelCluster);

            if (Marshal.SizeOf(loadChannelCluster) > len)
                return;

            // res is kept for the choice further down. The report requests and the file-name
            // update happen whatever its value is.
            int res = DAL.Instance.parseMMCConfigFile(loadChannelCluster.fileName);

            foreach(var itr in DAL.Instance.TalkPaths.Values)
            {
                // Each talk path's resource is cast to Radio, so every entry in TalkPaths must
                // hold a Radio at this point.
                RadioRemoteCtrlInterface.SendMMCProtocolChangeMsg((Radio)itr.Resource, (byte)MBProtocolInterface.MMCEvents.MMC_REPORT_MESSAGE, itr.CurrMsgSeqNum);
            }

            DAL.Instance.DaSettings.CurrentChannelClusterFileName = loadChannelCluster.fileName;

            StringTranslator localeTranslator = StringTranslator.GetInstance();
            string errorString = "";

            // With select_voter, a result of 0 opens the window with the current cluster name and
            // type. A result of 2 shows the digital-voter text, and any other value shows the
            // no-voters text naming the cluster. Without select_voter, the window is refreshed
            // even when parsing failed.
            if (loadChannelCluster.selectVoterFlag == (byte)LordaFen.MBEnums.DaSelectVoterFlag.select_voter)
            {
                if (res == 0)
                {
                    DAL.Instance.SendOpenChannelClusterWndEvent(this, DAL.Instance.DaSettings.CurrentChannelClusterName, DAL.Instance.DaSettings.CurrentChannelClusterType);
                }
                else if (res == 2)
                {
                    errorString = localeTranslator.GetTranslatedString(localeTranslator.LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName, LordaFen.MBInnerConstants.DA_ERR_DIGITAL_VOTER_NOT_SUPPORED);
                    DAL.Instance.SendShowStringEvent(this, errorString);
                }
                else
                {
                    errorString = localeTranslator.GetTranslatedString(localeTranslator.LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName, LordaFen.MBInnerConstants.DA_ERR_NO_VOTERS_IN_FILE, DAL.Instance.DaSettings.CurrentChannelClusterName);
                    DAL.Instance.SendShowStringEvent(this, errorString);
                }
            }
            else
            {
                DAL.Instance.SendUpdateChannelClusterWindowEvent(this);
            }
        }

        /*=====================================================================
        * ProcessVoterNodeList
        *====================================================================*/
        public void ProcessVoterNodeList(byte[] msg, int len)
        {
            // Replaces a voter's node list with the one in the message. Existing VoterNode objects
            // are reused in order, and the collection is then trimmed or extended to the message's
            // count.
            LordaFen.sMMCVoterNodeList voterNodeMsg = new LordaFen.sMMCVoterNodeList();

            Helper.ByteArrayToStructure<LordaFen.sMMCVoterNodeList>(msg, ref voterNodeMsg);

            TalkPathTypes.TalkPath talkpath = null;
            // Voter talk paths and voter resources share one key, the voter id with logical index
            // 0.
            uint tKey = Helper.GetResourceKey(voterNodeMsg.voterUID, 0);
            DAL.Instance.TalkPaths.TryGetValue(tKey, out talkpath);
            if (talkpath != null)
            {
                // The protocol-change timer is stopped before the length check, so even a short
                // message stops it.
                talkpath.KillProtocolCahngeTimer();
            }

            if (Marshal.SizeOf(voterNodeMsg) > len)
                return;

            Resource gResource;
            if (!DAL.Instance.Resources.TryGetValue(tKey, out gResource))
                return;
            Voter gVoter = gResource as Voter;
            // The count is the smaller of the array length and voterNodesNum. For an array of 16
            // with voterNodesNum 5 it is 5, and a null array gives 0.
            int nodesNum = voterNodeMsg.voterNodes == null ? 0 : voterNodeMsg.voterNodes.Length;
            if (voterNodeMsg.voterNodesNum < nodesNum)
                nodesNum = (int)voterNodeMsg.voterNodesNum;
            int i = 0;
            // Existing nodes are overwritten in place, up to the smaller of the two counts, and
            // each one becomes broadcast 0 and enabled 1. The loop leaves i at that smaller count
            // for the trimming or extending below.
            for (; i < nodesNum && i < gVoter.VoterNodes.Count; ++i)
            {
                var node = gVoter.VoterNodes.ElementAt(i);
                if (node != null)
                {
                    node.VoterId = voterNodeMsg.voterUID;
                    node.TypeSelector = voterNodeMsg.voterNodes[i].nodeType;
                    node.Broadcast = 0; //ordinary
                    node.CardIP = voterNodeMsg.voterNodes[i].ip;
                    node.Id = voterNodeMsg.voterNodes[i].nodeId;
                    node.Name = voterNodeMsg.voterNodes[i].BRName;
                    node.SubSiteName = voterNodeMsg.voterNodes[i].subSiteName;
                    node.SubSiteId = voterNodeMsg.voterNodes[i].SubSiteId;
                    node.NodeEnabled = 1; //active
                }
            }
            // Extra nodes are always removed at the same index, because each RemoveAt shifts the
            // rest down. With 8 nodes and 5 in the message, index 5 is removed three times,
            // leaving 5.
            if (gVoter.VoterNodes.Count > nodesNum)
            {
                int index = i;
                int count = gVoter.VoterNodes.Count;
                for (; i < count; ++i)
                {
                    gVoter.VoterNodes.RemoveAt(index);
                }
            }
            else if (gVoter.VoterNodes.Count < nodesNum)
            {
                // Nodes the collection lacks are created from index i onward with the same field
                // values as the in-place update.
                for (; i < nodesNum; ++i)
                {
                    VoterNode node = new VoterNode()
                    {
                        VoterId = voterNodeMsg.voterUID,
                        TypeSelector = voterNodeMsg.voterNodes[i].nodeType,
                        Broadcast = 0, //ordinary 
                        CardIP = voterNodeMsg.voterNodes[i].ip,
                        Id = voterNodeMsg.voterNodes[i].nodeId,
                        Name = voterNodeMsg.voterNodes[i].BRName,
                        SubSiteName = voterNodeMsg.voterNodes[i].subSiteName,
                        SubSiteId = voterNodeMsg.voterNodes[i].SubSiteId,
                        NodeEnabled = 1 //active
                    };

                    gVoter.VoterNodes.Add(node);
                }
            }

            // The talk path must be a TalkPathVoter for this cast. The display refresh and the
            // refresh flag come only after the node list is complete.
            if (talkpath != null)
            {
                talkpath.SetRadioStateDisplayMsg();
                ((TalkPathVoter)talkpath).IsVoterNodeRefresh = true;
            }
        }

        /*=====================================================================
        * ProcessRIDisconnectOneFromOne
        *====================================================================*/
        public void ProcessRIDisconnectOneFromOne(byte[] msg, int len)
        {
            // Handles the reply to a one-to-one disconnect. A failed reply is logged and shown as
            // text.
            ConDisconOneToOneVer1Sub0 conDiscMsg = new ConDisconOneToOneVer1Sub0();

            Helper.ByteArrayToStructure<ConDisconOneToOneVer1Sub0>(msg, ref conDiscMsg);

            StringTranslator localeTranslator = StringTranslator.GetInstance();

            if (Marshal.SizeOf(conDiscMsg) > len)
                return;

            resourceData resourceForManualTalkpath;

            // The far end is chosen as in ProcessRIConnectOneToOne, as whichever party is not the
            // workstation's own resource.
            if (DAL.Instance.DaSettings.WSGUResource.Id == conDiscMsg.oldMsg.initiatorUser.uniqueId)
            {
                resourceForManualTalkpath = conDiscMsg.oldMsg.recipientUser;
            }
            else
            {
                resourceForManualTalkpath = conDiscMsg.oldMsg.initiatorUser;
            }

            if (conDiscMsg.oldMsg.errorType != 0)
            {
                string LogStr = "";
                // The log line names the far end and gives the raw error type.
                LogStr = string.Format("RI Disconnect from radio {0} failed. Received error type {1}", resourceForManualTalkpath.name, conDiscMsg.oldMsg.errorType);
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger((byte)MBEnums.MB_LOG_LEVEL.LOG_ERROR, LogStr);

                string str1 = "";
                string devicename = "";
                // The name shown starts as the initiator's name. When the initiator has a nonzero
                // logical index and its resource is known, that resource's Name is used instead.
                devicename = conDiscMsg.oldMsg.initiatorUser.name;

                if (conDiscMsg.oldMsg.initiatorUser.radioDetails.logicalRadioIx != 0)
                {
                    Resource gResourceOperational;

                    DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(conDiscMsg.oldMsg.initiatorUser.uniqueId, conDiscMsg.oldMsg.initiatorUser.radioDetails.logicalRadioIx), out gResourceOperational);
                    if (gResourceOperational != null)
                        devicename = gResourceOperational.Name;
                }

                // As on connect, only a digital-radio far end gets a text; for any other type an
                // empty string is shown.
                if (localeTranslator != null && resourceForManualTalkpath.deviceType == (byte)LordaFen.MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_DIGITAL)
                    str1 = localeTranslator.GetTranslatedString(localeTranslator.LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName, LordaFen.MBInnerConstants.DA_ERR_CANNOT_DISCONN_FROM_VOTER, devicename);

                DAL.Instance.SendShowStringEvent(this, str1);

                return;
            }

            TalkPathTypes.TalkPath talkpath;
            uint key = Helper.GetResourceKey(resourceForManualTalkpath.uniqueId, resourceForManualTalkpath.radioDetails.logicalRadioIx);
            DAL.Instance.TalkPaths.TryGetValue(key, out talkpath);
        }

        /*=====================================================================
        * ProcessRISinglePTTInVoterNode
        *====================================================================*/
        public void ProcessRISinglePTTInVoterNode(byte[] msg, int len)
        {
            // Records the PTT state of one node inside a voter's talk path.
            sSingleRadioInVtrPttMsg pttInVoterNode = new sSingleRadioInVtrPttMsg();

            Helper.ByteArrayToStructure<sSingleRadioInVtrPttMsg>(msg, ref pttInVoterNode);

            if (Marshal.SizeOf(pttInVoterNode) > len)
                return;

            TalkPathTypes.TalkPath talkpath;
            DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(pttInVoterNode.vtrUniqueId, 0), out talkpath);
            if (talkpath != null)
            {
                // GetType is compared exactly, so a subclass of TalkPathVoter does not pass this
                // test.
                if (talkpath.GetType() == typeof(TalkPathTypes.TalkPathVoter))
                {
                    ObservableCollection<VoterNode> collection = ((Voter)talkpath.Resource).VoterNodes;
                    // The node must match on both Id and LogicalIndex. With no match, nothing
                    // changes.
                    VoterNode foundResource = collection.FirstOrDefault(o => o.Id == pttInVoterNode.radioUniqueId && o.LogicalIndex == pttInVoterNode.radioLgcl);
                    if (foundResource != null)
                    {
                        foundResource.PttMode = pttInVoterNode.pttState;
                    }
                }
            }
        }

        /*=====================================================================
        * ProcessRRVoterNodeSqmAndLeds
        *====================================================================*/
        public void ProcessRRVoterNodeSqmAndLeds(byte[] msg, int len)
        {
            // Applies a voter's monitor state and its per-node SQM values. It also keeps
            // SelectedRxVoterNodes holding only the node most recently flagged as receiving.
            // VoterNodeSqmUpdate records whether any SQM value changed in this message.
            bool VoterNodeSqmUpdate = false;
            LordaFen.sMonitorRqstMsg monitorMsg = new LordaFen.sMonitorRqstMsg();
            Helper.ByteArrayToStructure(msg, ref monitorMsg);
            // radiosNum is capped at MAX_RESOURCES_PER_VOTER, so the loop reads at most that many
            // radioSqmVal entries.
            if (monitorMsg.sqmValList.radiosNum > (byte)MBEnums.MB_VOTER_CONSTANTS.MAX_RESOURCES_PER_VOTER)
                monitorMsg.sqmValList.radiosNum = (byte)MBEnums.MB_VOTER_CONSTANTS.MAX_RESOURCES_PER_VOTER;
            TalkPathTypes.TalkPath talkpath;
            DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(monitorMsg.voterUniqueId, 0), out talkpath);

            if (talkpath != null && talkpath.GetType() == typeof(TalkPathVoter))
            {
                // Any monitor message from the voter marks its talk path active.
                if (talkpath.Status != (UInt16)TalkPathEnums.TP_STATUSES.ACTIVE)
                    talkpath.Status = (byte)TalkPathEnums.TP_STATUSES.ACTIVE;

                ((TalkPathVoter)talkpath).MonitorBtnMode = monitorMsg.monitorState;
                for (int i = 0; i < monitorMsg.sqmValList.radiosNum; ++i)
                {
                    if ((Voter)talkpath.Resource != null)
                    {
                        ObservableCollection<VoterNode> collection = ((Voter)talkpath.Resource).VoterNodes;
                        VoterNode foundResource = collection.FirstOrDefault(node => node.Id == monitorMsg.sqmValList.radioSqmVal[i].uniqueId);

                        if (foundResource != null)
                        {
                            // sqmVal is swapped as 16 bits, so a raw 0x0A00 becomes 10. Only an
                            // actual change sets the update flag.
                            UInt16 sqmval = (UInt16)IPAddress.HostToNetworkOrder((Int16)monitorMsg.sqmValList.radioSqmVal[i].sqmVal);
                            if (foundResource.SQM != sqmval)
                            {
                                foundResource.SQM = sqmval;
                                VoterNodeSqmUpdate = true;
                            }
                            // A radioRxFlag of 1 makes this node the selected RX. A different
                            // selected node, compared by Id and LogicalIndex, is unvoted and
                            // replaced; if none is selected, this node is added; if it is already
                            // selected, nothing changes. Without the flag, a node that is the
                            // selected RX, compared by Id alone, is unvoted and the selection is
                            // cleared.
                            if (monitorMsg.sqmValList.radioSqmVal[i].radioRxFlag == 1)
                            {
                                if (((Voter)talkpath.Resource).SelectedRxVoterNodes.Count > 0)
                                {
                                    uint tempKey = Helper.GetResourceKey(((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).Id, ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).LogicalIndex);
                                    if (Helper.GetResourceKey(foundResource.Id, foundResource.LogicalIndex) != tempKey)
                                    {
                                        ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).IsVoted = false; //RX

                                        ((Voter)talkpath.Resource).SelectedRxVoterNodes.Clear();

                                        foundResource.IsVoted = true; //RX

                                        ((Voter)talkpath.Resource).SelectedRxVoterNodes.Add(foundResource);
                                    }
                                }
                                else
                                {
                                    foundResource.IsVoted = true; //RX

                                    ((Voter)talkpath.Resource).SelectedRxVoterNodes.Add(foundResource);
                                }

                                // The display message is refreshed when the new RX node is muted,
                                // and again when some other node is the selected TX.
                                if (foundResource.Mute == true)
                                {
                                    ((TalkPathVoter)talkpath).SetRadioStateDisplayMsg();
                                }

                                VoterNode foundResource2 = ((Voter)talkpath.Resource).VoterNodes.FirstOrDefault(node => node.SelectedTx);
                                if (foundResource2 != null && foundResource2.Id != foundResource.Id)
                                {
                                    ((TalkPathVoter)talkpath).SetRadioStateDisplayMsg();
                                }
                            }
                            else if (((Voter)talkpath.Resource).SelectedRxVoterNodes.Count > 0 && foundResource.Id == ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).Id)
                            {
                                ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).IsVoted = false;
                                ((Voter)talkpath.Resource).SelectedRxVoterNodes.Clear();
                            }
                        }
                    }
                }

                // IsSQMUpdated changes only with SQM sorting on, and then it takes this message's
                // result, false included.
                if (((TalkPathVoter)talkpath).IsSQMSort)
                    ((TalkPathVoter)talkpath).IsSQMUpdated = VoterNodeSqmUpdate;
            }
        }

        /*=====================================================================
        * ProcessRRVoterConfiguration
        *====================================================================*/
        public void ProcessRRVoterConfiguration(byte[] msg, int len)
        {
            // Applies a voter's forced configuration. It sets the TX steering mode, resets every
            // node's RX, TX and mute selection, then sets them again from the message. A node not
            // named in the message therefore ends unselected and unmuted.
            TalkPathTypes.TalkPath talkpath;
            sVoterRadioSelectByForceMsg forceMsg = new sVoterRadioSelectByForceMsg();
            Helper.ByteArrayToStructure(msg, ref forceMsg);
            
            DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(forceMsg.voterUniqueId, 0), out talkpath);
            if(talkpath != null && talkpath.GetType() == typeof(TalkPathVoter))
            {
                if (talkpath.Status != (UInt16)TalkPathEnums.TP_STATUSES.ACTIVE)
                    talkpath.Status = (byte)TalkPathEnums.TP_STATUSES.ACTIVE;

                ((TalkPathVoter)talkpath).TxStearingMode = forceMsg.txStearingState;

                // Checked before the reset below. When the RX selection failed and its node is
                // muted, the mute is sent using the Mute value from before the reset.
                if (forceMsg.selectedRx.errType[0] != 0)
                {
                    VoterNode node = ((Voter)talkpath.Resource).VoterNodes.FirstOrDefault(n => n.Id == forceMsg.selectedRx.radioUniqueId[0]);
                    if (node != null && node.Mute == true)
                    {
                        ((TalkPathVoter)talkpath).SendVoterRadioMute(forceMsg.selectedRx.radioUniqueId[0], node.Mute);
                    }
                }


                foreach (var node in ((Voter)talkpath.Resource).VoterNodes)
                {
                    if (node != null)
                    {
                        node.SetSelectedRx(false);
                        node.SelectedTx = false;
                        node.SetMute(false);
                    }
                }

                // Each list is bounded by selectedNum and by both array lengths, and only entries
                // whose errType is 0 are applied.
                for (int i = 0; i < forceMsg.selectedTx.selectedNum && i < forceMsg.selectedTx.errType.Length && i < forceMsg.selectedTx.radioUniqueId.Length; ++i)
                {
                    if (forceMsg.selectedTx.errType[i] == 0)
                    {
                        VoterNode foundResource = ((Voter)talkpath.Resource).VoterNodes.FirstOrDefault(n => n.Id == forceMsg.selectedTx.radioUniqueId[i]);
                        if (foundResource != null)
                        {
                            foundResource.SelectedTx = true;
                        }
                    }
                }


                for (int i = 0; i < forceMsg.muteState.selectedNum && i < forceMsg.muteState.errType.Length && i < forceMsg.muteState.radioUniqueId.Length; ++i)
                {
                    if (forceMsg.muteState.errType[i] == 0)
                    {
                        VoterNode foundResource = ((Voter)talkpath.Resource).VoterNodes.FirstOrDefault(n => n.Id == forceMsg.muteState.radioUniqueId[i]);
                        if (foundResource != null)
                        {
                            foundResource.SetMute(true);
                        }
                    }
                }

                // Only the first selectedRx entry is used, and only when its errType is 0.
                if (forceMsg.selectedRx.errType[0] == 0)
                {
                    VoterNode foundResource = ((Voter)talkpath.Resource).VoterNodes.FirstOrDefault(n => n.Id == forceMsg.selectedRx.radioUniqueId[0]);
                    if (foundResource != null)
                    {
                        foundResource.SetSelectedRx(true);
                    }
                }
            }
        }


        /*=====================================================================
        * ProcessAllVoterNodeStatus
        *====================================================================*/
        public void ProcessAllVoterNodeStatus(byte[] msg, int len)
        {
            // Applies packed status for every node of a voter. The nth node of VoterNodes reads
            // the nth entry of each packed field and of failureInfo, so the collection's order
            // must match the message's.
            sVoterAllNodesRadioDeviceStatus statMsg = new sVoterAllNodesRadioDeviceStatus();

            Helper.ByteArrayToStructure<sVoterAllNodesRadioDeviceStatus>(msg, ref statMsg);
            TalkPathTypes.TalkPath talkpath;
            DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(statMsg.voterUID, 0), out talkpath);
            bool VoterNodeStateUpdate = false;
            if (talkpath != null && talkpath.GetType() == typeof(TalkPathVoter))
            {
                if (talkpath.Status != (UInt16)TalkPathEnums.TP_STATUSES.ACTIVE)
                    talkpath.Status = (byte)TalkPathEnums.TP_STATUSES.ACTIVE;

                int index = 0;
                bool AnyDisabled = false;
                foreach (var node in ((Voter)talkpath.Resource).VoterNodes)
                {
                    // Each node takes two bits, four nodes to a byte. Node index 5 reads byte 1
                    // shifted right by 2, so a byte of 0x0C gives (0x0C >> 2) & 3 = 3.
                    byte temp = (Byte)((statMsg.radioFunctionalState[index / 4] >> ((index % 4) * 2)) & 0x03);
                    if(node.NodeEnabled != temp)
                    {
                        node.NodeEnabled = temp;
                        VoterNodeStateUpdate = true;
                    }

                    // A node that is not enabled loses the RX selection if it holds it.
                    if (node.NodeEnabled != (byte)MBEnums.MBVoterNodeStatus.VNODE_STATUS_ENABLED && ((Voter)talkpath.Resource).SelectedRxVoterNodes.Count > 0 && ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).Id == node.Id)
                    {
                        ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).IsVoted = false; //RX

                        ((Voter)talkpath.Resource).SelectedRxVoterNodes.Clear();
                    }

                    // A disabled node has its SQM set to 0 and both LEDs turned off, and it makes
                    // the voter's FailedNodeState "Failed".
                    if (node.NodeEnabled == (byte)MBEnums.MBVoterNodeStatus.VNODE_STATUS_DISABLED)
                    {
                        AnyDisabled = true;
                        node.SQM = 0;
                        node.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                        node.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                    }
                    byte temp2 = (Byte)((statMsg.audioDirection[index / 4] >> ((index % 4) * 2)) & 0x03);
                    // Directions map crosswise to LEDs: AUDIO_DIRECTION_TX lights RxLed, RX lights
                    // TxLed, and RX_TX lights both. Only the TX case leaves a disabled node's
                    // RxLed off; RX and RX_TX set the LEDs for disabled nodes too.
                    switch (temp2)
                    {
                        case (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_TX:
                            node.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            if(node.NodeEnabled != (byte)MBEnums.MBVoterNodeStatus.VNODE_STATUS_DISABLED)
                                node.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX;
                            break;
                        case (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX:
                            node.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_TX;
                            node.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            break;
                        case (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX_TX:
                            node.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_TX;
                            node.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX;
                            break;
                        default:
                            node.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            node.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            break;
                    }

                    node.FailureInfo = statMsg.failureInfo[index];
                    ++index;
                }

                if(AnyDisabled)
                {
                    ((Voter)talkpath.Resource).FailedNodeState = "Failed";
                }
                else
                {
                    ((Voter)talkpath.Resource).FailedNodeState = "OK";
                }

                // IsStateUpdated is set only when sorting is on and some node changed, so this
                // message never clears an earlier true.
                if (((TalkPathVoter)talkpath).IsStateSort && VoterNodeStateUpdate)
                    ((TalkPathVoter)talkpath).IsStateUpdated = VoterNodeStateUpdate;
            }
        }


        /*=====================================================================
        * ProcessRRVoterNodeStatus
        *====================================================================*/
        public void ProcessRRVoterNodeStatus(byte[] msg, int len)
        {
            // Applies the status of a single voter node, found by Id in the voter's talk path.
            sVoterNodeRadioDeviceStatus statMsg = new sVoterNodeRadioDeviceStatus();

            Helper.ByteArrayToStructure<sVoterNodeRadioDeviceStatus>(msg, ref statMsg);
            TalkPathTypes.TalkPath talkpath;
            DAL.Instance.TalkPaths.TryGetValue(Helper.GetResourceKey(statMsg.voterUID, 0), out talkpath);
            if (talkpath != null && talkpath.GetType() == typeof(TalkPathVoter))
            {
                if (talkpath.Status != (UInt16)TalkPathEnums.TP_STATUSES.ACTIVE)
                    talkpath.Status = (byte)TalkPathEnums.TP_STATUSES.ACTIVE;

                VoterNode foundResource = ((Voter)talkpath.Resource).VoterNodes.FirstOrDefault(n => n.Id == statMsg.uniqueId);
                if(foundResource != null)
                {
                    bool VoterNodeStateUpdate = false;
                    if (foundResource.NodeEnabled != statMsg.state)
                    {
                        foundResource.NodeEnabled = statMsg.state;
                        VoterNodeStateUpdate = true;
                    }
                    // Unlike the all-nodes message, IsStateUpdated is set whenever sorting is on,
                    // false included.
                    if (((TalkPathVoter)talkpath).IsStateSort)
                        ((TalkPathVoter)talkpath).IsStateUpdated = VoterNodeStateUpdate;


                    // A node reported as not enabled loses the RX selection if it holds it.
                    if (statMsg.state != (byte)MBEnums.MBVoterNodeStatus.VNODE_STATUS_ENABLED && ((Voter)talkpath.Resource).SelectedRxVoterNodes.Count > 0 && ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).Id == foundResource.Id)
                    {
                        ((Voter)talkpath.Resource).SelectedRxVoterNodes.ElementAt(0).IsVoted = false; //RX

                        ((Voter)talkpath.Resource).SelectedRxVoterNodes.Clear();
                    }

                    if(foundResource.NodeEnabled == (byte)MBEnums.MBVoterNodeStatus.VNODE_STATUS_DISABLED)
                    {
                        foundResource.SQM = 0;
                        foundResource.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                        foundResource.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;

                        // A disabled node reported as TX returns here, so its LEDs stay off. Other
                        // directions still reach the switch, which uses the same crosswise mapping
                        // as ProcessAllVoterNodeStatus.
                        if (statMsg.ActivityDirection == (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_TX)
                            return;
                    }

                    switch (statMsg.ActivityDirection)
                    {
                        case (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_TX:
                            foundResource.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            foundResource.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX;
                            break;
                        case (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX:
                            foundResource.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_TX;
                            foundResource.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            break;
                        case (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX_TX:
                            foundResource.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_TX;
                            foundResource.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_RX;
                            break;
                        default:
                            foundResource.TxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            foundResource.RxLed = (byte)MBEnums.MB_VOTER_AUDIO_DIRECTION.AUDIO_DIRECTION_INACTIVE;
                            break;
                    }
                }
            }
        }


        /*=====================================================================
        * ProcessRadioAlarm
        *====================================================================*/
        public void ProcessRadioAlarm(byte[] msg, int len)
        {
            // Updates a voter's RecognizedFailure flag from an alarm and resolves the voter and
            // node names used in the alarm texts.
            string alarmExtraText;
            string nodeExtraText = "";
            Resource gResource, nodeResource;
            Voter gVoter;
            UInt16 alarmId;
            LordaFen.sRadioAlarmMsg recognitionAlarmMsg = new LordaFen.sRadioAlarmMsg();

            Helper.ByteArrayToStructure<LordaFen.sRadioAlarmMsg>(msg, ref recognitionAlarmMsg);
            if (Marshal.SizeOf(recognitionAlarmMsg) > len)
                return;

            DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(recognitionAlarmMsg.resId, recognitionAlarmMsg.logicalIx), out gResource);

            if (gResource == null)
                return;

            // The resource under this key must be a Voter for the cast to succeed.
            gVoter = (Voter)gResource;

            // RecognizedFailure is set from alarmId as received, before the byte swap below, and
            // is cleared for any other id.
            if (recognitionAlarmMsg.alarmId == (byte)MBEnums.MB_VOTER_PROPRIETARY_ALARM.ALARM_ID_RADIO_FAILURE_RECOGNITION ||
                recognitionAlarmMsg.alarmId == 155)
                gVoter.RecognizedFailure = true;
            else
                gVoter.RecognizedFailure = false;

            alarmId = (UInt16)IPAddress.HostToNetworkOrder((Int16)recognitionAlarmMsg.alarmId);
            StringTranslator localeTranslator = StringTranslator.GetInstance();

            if (alarmId >= (UInt16)MBEnums.MB_VOTER_PROPRIETARY_ALARM.ALARM_ID_RADIO_FAILURE_RECOGNITION &&
                 alarmId <= 156 && localeTranslator != null)
            {
                // A resource with an empty name is described by its id and logical index instead.
                if (string.IsNullOrEmpty(gResource.Name))
                {
                    alarmExtraText = localeTranslator.GetTranslatedString(localeTranslator.DANotifications, LordaFen.MBInnerConstants.DANotificationsXmlFileName, LordaFen.MBInnerConstants.DA_STR_UNKNOWN_LGCL_RESOURCE, recognitionAlarmMsg.resId, recognitionAlarmMsg.logicalIx);
                }
                else
                {
                    alarmExtraText = localeTranslator.GetTranslatedString(localeTranslator.DANotifications, LordaFen.MBInnerConstants.DANotificationsXmlFileName, LordaFen.MBInnerConstants.DA_STR_NAME_LOGICAL_RESOURCE, gResource.Name, recognitionAlarmMsg.resId, recognitionAlarmMsg.logicalIx);
                }

                // Node ids 0 and 0xffff are taken as no node. Otherwise the node's name comes from
                // Resources, or from its id and logical index when the node is unknown or its name
                // is empty.
                if (recognitionAlarmMsg.buff.nodeAlarmData.nodeId != 0 && recognitionAlarmMsg.buff.nodeAlarmData.nodeId != 0xffff)
                {
                    DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(recognitionAlarmMsg.buff.nodeAlarmData.nodeId, recognitionAlarmMsg.buff.nodeAlarmData.nodeLogicalIx), out nodeResource);
                    if (nodeResource != null)
                        nodeExtraText = nodeResource.Name;

                    if (string.IsNullOrEmpty(nodeExtraText))
                    {
                        nodeExtraText = localeTranslator.GetTranslatedString(localeTranslator.DANotifications, LordaFen.MBInnerConstants.DANotificationsXmlFileName, LordaFen.MBInnerConstants.DA_STR_UNKNOWN_LGCL_RESOURCE, recognitionAlarmMsg.buff.nodeAlarmData.nodeId, recognitionAlarmMsg.buff.nodeAlarmData.nodeLogicalIx);
                    }

                    string message = localeTranslator.GetTranslatedString(localeTranslator.DANotifications, LordaFen.MBInnerConstants.DANotificationsXmlFileName, LordaFen.MBInnerConstants.DA_STR_VOTER_NODE, alarmExtraText, nodeExtraText);
                }
                else
                {
                    string message = localeTranslator.GetTranslatedString(localeTranslator.DANotifications, LordaFen.MBInnerConstants.DANotificationsXmlFileName, LordaFen.MBInnerConstants.DA_STR_VOTER, alarmExtraText);
                }
            }
            return;
        }

        /*=====================================================================
        * ProcessVoterInfo
        *====================================================================*/
        public void ProcessVoterInfo(byte[] msg, int len)
        {
            sVoterNodeInfoMsg voterInfo = new sVoterNodeInfoMsg();

            Helper.ByteArrayToStructure<sVoterNodeInfoMsg>(msg, ref voterInfo);

            int stSize = Marshal.SizeOf(voterInfo);
        }


        /*=====================================================================
        * ProcessRadioCtrl
        *====================================================================*/
        public void ProcessRadioCtrl(byte[] msg, int len)
        {
            // Dispatches a profiler statistics message by its type. Each setter reads the whole
            // buffer again as its own struct and checks its own length. A type not listed here is
            // ignored.
            LordaFen.sMMCProfilerParamsMsg rqstMsg = new LordaFen.sMMCProfilerParamsMsg();

            Helper.ByteArrayToStructure<LordaFen.sMMCProfilerParamsMsg>(msg, ref rqstMsg);

            if (Marshal.SizeOf(rqstMsg) > len)
                return;

            switch (rqstMsg.profilerParams.type)
            {
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_PACKET_DELAY:
                    SetLaunchTimeDelaytatistics(msg, len);
                    break;
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_RX_VNODE_LINK_DELAY:
                    SetVNodeRXStatistics(msg, len);
                    break;
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_TX_PACKET_LOST:
                    SetTxPacketLossStatistics(msg, len);
                    break;
                case (byte)DaProfilerStatisticsType.MMC_STATISTICS_RX_PACKET_LOST:
                    SetRxPacketLossStatistics(msg, len);
                    break;
            }
        }

        /*=====================================================================
        * SetLaunchTimeDelaytatistics
        *====================================================================*/
        public void SetLaunchTimeDelaytatistics(byte[] msg, int len)
        {
            LordaFen.sLaunchTimeDelayStatMsg profilerMsg = new LordaFen.sLaunchTimeDelayStatMsg();

            Helper.ByteArrayToStructure<LordaFen.sLaunchTimeDelayStatMsg>(msg, ref profilerMsg);

            if (Marshal.SizeOf(profilerMsg) > len)
                return;

            // Iterates a copy of Resources.Values, so the loop works on a snapshot. Because of the
            // break below, only the first voter that holds a node with this id is updated.
            foreach (Resource tempResource in new List<Resource>(DAL.Instance.Resources.Values))
            {
                Voter gVoter = tempResource as Voter;

                if (gVoter != null)
                {
                    ObservableCollection<VoterNode> collection = gVoter.VoterNodes;
                    VoterNode foundResource = collection.FirstOrDefault(o => o.Id == profilerMsg.header.userID);
                    if (foundResource != null)
                    {
                        foundResource.startLTDStat = Helper.ConvertFromOMCTimestamp(profilerMsg.lunchTimeDelayStat.start_time);
                        foundResource.endLTDStat = Helper.ConvertFromOMCTimestamp(profilerMsg.lunchTimeDelayStat.end_time);

                        uint[] pointessArray = profilerMsg.lunchTimeDelayStat.lt_delay_arr_counter;
                        // Cleared first so the Add calls rebuild the table from empty on every
                        // message.
                        foundResource.PacketDelayStat.Clear();

                        // Bucket i is keyed (i - 5) * 10, so i = 0 gives -50, i = 5 gives 0 and i
                        // = 7 gives 20. A count that is zero or negative after the swap is stored
                        // as 0.
                        for (int i = 0; i < (int)MBEnums.MB_INT_CONSTANTS.NUMBER_OF_LAUNCH_TIME_DELAY_INTERVALS; i++)
                        {
                            int x = IPAddress.NetworkToHostOrder((Int32)pointessArray[i]);

                            if (x > 0)
                                foundResource.PacketDelayStat.Add((i - 5) * 10, x);
                            else
                                foundResource.PacketDelayStat.Add((i - 5) * 10, 0);
                        }
                        break;
                    }
                }
            }
        }

        /*=====================================================================
        * SetVNodeRXStatistics
        *====================================================================*/
        public void SetVNodeRXStatistics(byte[] msg, int len)
        {
            LordaFen.sVnodeRxLinkDelayStatMsg profilerMsg = new LordaFen.sVnodeRxLinkDelayStatMsg();

            Helper.ByteArrayToStructure<LordaFen.sVnodeRxLinkDelayStatMsg>(msg, ref profilerMsg);

            if (Marshal.SizeOf(profilerMsg) > len)
                return;

            // There is no break here, so every voter that has a node with this vNodeId gets the
            // values.
            foreach (Resource tempResource in new List<Resource>(DAL.Instance.Resources.Values))
            {
                Voter gVoter = tempResource as Voter;

                if (gVoter != null)
                {
                    ObservableCollection<VoterNode> collection = gVoter.VoterNodes;
                    VoterNode foundResource = collection.FirstOrDefault(o => o.Id == profilerMsg.vnode_rx_link_delay_statistics.vNodeId);
                    if (foundResource != null)
                    {
                        foundResource.startRxLDStat = Helper.ConvertFromOMCTimestamp(profilerMsg.vnode_rx_link_delay_statistics.start_time);
                        foundResource.endRxLDStat = Helper.ConvertFromOMCTimestamp(profilerMsg.vnode_rx_link_delay_statistics.end_time);
                        foundResource.totalRxPacketsReceivedCount = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_rx_link_delay_statistics.total_packets_received_count);
                        foundResource.RxPacketsExceedingMaxDelayCount = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_rx_link_delay_statistics.packets_exceeding_max_delay_count);
                        // The threshold is swapped as 16 bits, while the other counters are
                        // swapped as 32 bits.
                        foundResource.LinkDelayThreshold = (uint)IPAddress.NetworkToHostOrder((Int16)profilerMsg.vnode_rx_link_delay_statistics.link_delay_threshold);
                        foundResource.LinkDelayDeviation = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_rx_link_delay_statistics.node_link_delay_standard_deviation);
                        uint[] resultsArray = profilerMsg.vnode_rx_link_delay_statistics.delays_array;
                        foundResource.RxLinkDelayStat.Clear();
                        // Keys go 0, 5, 10 and so on, so bucket i is keyed 5 * i. Counts are
                        // stored as swapped, without clamping.
                        int z = 0;
                        for (int i = 0; i < (int)MBEnums.MB_INT_CONSTANTS.NUMBER_OF_RX_LINK_DELAY_INTERVALS; i++)
                        {
                            foundResource.RxLinkDelayStat.Add(z, IPAddress.NetworkToHostOrder((Int32)resultsArray[i]));
                            z += 5;
                        }
                    }
                }
            }
        }


        /*=====================================================================
        * SetTxPacketLossStatistics
        *====================================================================*/
        public void SetTxPacketLossStatistics(byte[] msg, int len)
        {
            LordaFen.sTxPacketLossStatMsg profilerMsg = new LordaFen.sTxPacketLossStatMsg();

            Helper.ByteArrayToStructure<LordaFen.sTxPacketLossStatMsg>(msg, ref profilerMsg);

            if (Marshal.SizeOf(profilerMsg) > len)
                return;

            // The node is matched by header.userID, and every voter holding such a node is
            // updated. Each counter is swapped as 32 bits.
            foreach (Resource tempResource in new List<Resource>(DAL.Instance.Resources.Values))
            {
                Voter gVoter = tempResource as Voter;
                if (gVoter != null)
                {
                    ObservableCollection<VoterNode> collection = gVoter.VoterNodes;
                    VoterNode foundResource = collection.FirstOrDefault(o => o.Id == profilerMsg.header.userID);
                    if (foundResource != null)
                    {
                        foundResource.startTxPLStat = Helper.ConvertFromOMCTimestamp(profilerMsg.vnode_tx_packet_loss_statistics.start_time);
                        foundResource.endTxPLStat = Helper.ConvertFromOMCTimestamp(profilerMsg.vnode_tx_packet_loss_statistics.end_time);
                        foundResource.TxPacketDisorderCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_tx_packet_loss_statistics.packet_disorder_counter);
                        foundResource.TxVoicePacketCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_tx_packet_loss_statistics.voice_packet_counter);
                        foundResource.TxVoicePackeLosstCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_tx_packet_loss_statistics.voice_packet_loss_counter);
                        foundResource.TxVoiceUnexpectedPacketCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_tx_packet_loss_statistics.voice_unexpected_packets_counter);
                    }
                }
            }
        }


        /*=====================================================================
        * SetRxPacketLossStatistics
        *====================================================================*/
        public void SetRxPacketLossStatistics(byte[] msg, int len)
        {
            LordaFen.sRxPacketLossStatMsg profilerMsg = new LordaFen.sRxPacketLossStatMsg();

            Helper.ByteArrayToStructure<LordaFen.sRxPacketLossStatMsg>(msg, ref profilerMsg);

            if (Marshal.SizeOf(profilerMsg) > len)
                return;

            // Works as the TX case does, but the node is matched by the vNodeId inside the
            // statistics block.
            foreach (Resource tempResource in new List<Resource>(DAL.Instance.Resources.Values))
            {
                Voter gVoter = tempResource as Voter;
                if (gVoter != null)
                {
                    ObservableCollection<VoterNode> collection = gVoter.VoterNodes;
                    VoterNode foundResource = collection.FirstOrDefault(o => o.Id == profilerMsg.vnode_rx_packet_loss_statistics.vNodeId);
                    if (foundResource != null)
                    {
                        foundResource.startRxPLStat = Helper.ConvertFromOMCTimestamp(profilerMsg.vnode_rx_packet_loss_statistics.start_time);
                        foundResource.endRxPLStat = Helper.ConvertFromOMCTimestamp(profilerMsg.vnode_rx_packet_loss_statistics.end_time);
                        foundResource.RxPacketDisorderCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_rx_packet_loss_statistics.packet_disorder_counter);
                        foundResource.RxVoicePacketCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_rx_packet_loss_statistics.voice_packet_counter);
                        foundResource.RxVoicePackeLosstCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_rx_packet_loss_statistics.voice_packet_loss_counter);
                        foundResource.RxVoiceUnexpectedPacketCounter = (uint)IPAddress.NetworkToHostOrder((Int32)profilerMsg.vnode_rx_packet_loss_statistics.voice_unexpected_packets_counter);
                    }
                }
            }
        }

        /// <summary>
        /// Answers an identify request when rqstFlag is 1. It sends the card IP of the resource
        /// stored by ProcessMMCConnectOneToOne, at logical index 0, and logs the user name. Every
        /// pass of the loop looks up the same key, so the first pass either sends once and stops,
        /// or no pass sends.
        /// </summary>
        public void ProcessCtConnectIdentifyRqst(byte[] msg, int len)
        {
            sCtConnectIdentifyMsg Msg = new sCtConnectIdentifyMsg();

            Helper.ByteArrayToStructure<sCtConnectIdentifyMsg>(msg, ref Msg);

            if (Marshal.SizeOf(Msg) > len)
                return;

            if (Msg.rqstFlag == 1 )
            {
                uint ipAddress = 0;
                for(int i = 0; i < DAL.Instance.Resources.Count(); i++)
                {
                    Resource resource;
                    if (DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(DAL.Instance.ResourceIdForConnection,0), out resource))
                    {
                        ipAddress = resource.CardIP;
                        MBInterfaces.LoginInterface.SendCTConnectIdentityMsg(ipAddress);

                        if (Logger.GetInstance() != null)
                            Logger.GetInstance().AddToLogger((byte)MBEnums.MB_LOG_LEVEL.LOG_INFO, "*****: MsgProcess: ProcessCtConnectIdentifyMsg:  Send identity Msg UserName : " + DAL.Instance.DaSettings.UserName);
                        break;
                    }
                }
            }
        }

    }
}
