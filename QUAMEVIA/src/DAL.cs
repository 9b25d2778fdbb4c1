/*
 * The data access layer: the one object through which the program and the library share the DA's
 * state (its settings, resources, talk paths and channel clusters) and by which they tell the
 * windows what happened. It loads channel-cluster files (MMC_Config.csv), opens and closes talk
 * paths, and shuts the DA down.
 */
using LordaFen;
using LordaFen.MBInnerEvents;
using MBCommunication;
using MBStringTranslator;
using QUAMEVIA.MBExceptions;
using QUAMEVIA.MBInterfaces;
using QUAMEVIA.TalkPathTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace QUAMEVIA
{
    public class DAL
    {
        public delegate void UpdateChannelClusterWindowEventHandler(object sender, EventArgs e);

        private static readonly DAL instance = new DAL();

        /// <summary>Serialises the identify exchanges with the voter cards.</summary>
        public static readonly object AuthenticationLockObj = new object();

        private readonly object talkPathsLock = new object();

        private DAL()
        {
            DaSettings = new DASettings() { MaxAllowedConnections = MBInnerConstants.MAX_ALLOWED_TALKPATHES_MLC8000 };
            Resources = new ObservableDictionary<uint, Resource>();
            TalkPaths = new ObservableDictionary<uint, TalkPath>();
            Regions = new Dictionary<ushort, Region>();
            Counties = new Dictionary<ushort, County>();
            PSAPs = new Dictionary<ushort, PSAP>();
            Agencies = new Dictionary<ushort, Agency>();
            GroupList = new MBObservableCollection<Group>();
            ChannelClusters = new Dictionary<string, string>();

            gConnectOneToOneSuccesEvent = new AutoResetEvent(false);
            gConnectOneToOneFailureEvent = new AutoResetEvent(false);
            ConnectOneToOneEvenrArray = new WaitHandle[] { gConnectOneToOneSuccesEvent, gConnectOneToOneFailureEvent };

            gVGUAuthenticationSuccesEvent = new ManualResetEvent(false);
            gVGUAuthenticationFailureEvent = new ManualResetEvent(false);
            gVGUAuthenticationTimeoutEvent = new ManualResetEvent(false);
            VGUAuthenticationEventArray = new WaitHandle[] { gVGUAuthenticationSuccesEvent, gVGUAuthenticationFailureEvent, gVGUAuthenticationTimeoutEvent };

            gVGUAuthenticationSuccessEventWithTimeout = new ManualResetEvent(false);
            gVGUAuthenticationFailureEventWithTimeout = new ManualResetEvent(false);
            VGUAuthenticationEventArrayWithTimeout = new WaitHandle[2];
            VGUAuthenticationEventArrayWithTimeout[(int)eEventType.UserLoginAccepted] = gVGUAuthenticationSuccessEventWithTimeout;
            VGUAuthenticationEventArrayWithTimeout[(int)eEventType.UserLoginRejected] = gVGUAuthenticationFailureEventWithTimeout;
        }

        public static DAL Instance { get { return instance; } }

        #region State

        public DASettings DaSettings { get; private set; }

        public NetworkConnections NetworkConnection { get { return NetworkConnections.GetInstance(); } }

        /// <summary>Resources by Helper.GetResourceKey(id, logical index).</summary>
        public ObservableDictionary<uint, Resource> Resources { get; private set; }

        /// <summary>Talk paths by the key of their resource.</summary>
        public ObservableDictionary<uint, TalkPath> TalkPaths { get; private set; }

        public IDictionary<ushort, Region> Regions { get; private set; }
        public IDictionary<ushort, County> Counties { get; private set; }
        public IDictionary<ushort, PSAP> PSAPs { get; private set; }
        public IDictionary<ushort, Agency> Agencies { get; private set; }
        public MBObservableCollection<Group> GroupList { get; private set; }

        /// <summary>The file of each channel cluster loaded, by cluster name.</summary>
        public IDictionary<string, string> ChannelClusters { get; private set; }

        /// <summary>Milliseconds to add to the local clock to get the system's.</summary>
        public double TimeDeltaMiliseconds { get; set; }

        public int RoutingDataCounter { get; set; }

        /// <summary>The resource the management application last asked to connect to.</summary>
        public ushort ResourceIdForConnection { get; set; }

        #endregion

        #region Wait handles

        /// <summary>Index 0: the card accepted the connect; index 1: it refused it.</summary>
        public WaitHandle[] ConnectOneToOneEvenrArray { get; private set; }
        public EventWaitHandle gConnectOneToOneSuccesEvent { get; private set; }
        public EventWaitHandle gConnectOneToOneFailureEvent { get; private set; }

        /// <summary>Index 0: the card accepted the credentials; 1: it rejected them; 2: it did not answer.</summary>
        public WaitHandle[] VGUAuthenticationEventArray { get; private set; }
        public EventWaitHandle gVGUAuthenticationSuccesEvent { get; private set; }
        public EventWaitHandle gVGUAuthenticationFailureEvent { get; private set; }
        public EventWaitHandle gVGUAuthenticationTimeoutEvent { get; private set; }

        /// <summary>The same answers, at the positions eEventType gives.</summary>
        public WaitHandle[] VGUAuthenticationEventArrayWithTimeout { get; private set; }
        public EventWaitHandle gVGUAuthenticationSuccessEventWithTimeout { get; private set; }
        public EventWaitHandle gVGUAuthenticationFailureEventWithTimeout { get; private set; }

        #endregion

        #region Events

        public event EventHandler<ShowStringEventArgs> ShowStringEvent;
        public event EventHandler<TalkpathApprovedEventArgs> TalkpathConnectionApprovedEvent;
        public event EventHandler<TalkpathRemoveEventArgs> TalkpathConnectionRemoveEvent;
        public event EventHandler<ChannelClusterEventArgs> OpenChannelClusterWindowEvent;
        public event EventHandler<VGUAuthenticationEventArgs> OpenVGUAuthenticationWindowEvent;
        public event EventHandler<VGUAuthenticationStatusEventArgs> VGUAuthenticationStatusEvent;
        public event EventHandler<StatisticsEventArgs> StatisticsEvent;
        public event UpdateChannelClusterWindowEventHandler UpdateChannelClusterWindowEvent;

        public void SendShowStringEvent(object sender, string text)
        {
            Raise(ShowStringEvent, sender, new ShowStringEventArgs() { stringToShow = text });
        }

        public void SendTalkpathConnectionApprovedEvent(object sender, ushort resourceId, byte logicalIx)
        {
            Raise(TalkpathConnectionApprovedEvent, sender, new TalkpathApprovedEventArgs() { resourceId = resourceId, resourceLgcIx = logicalIx });
        }

        public void SendTalkpathConnectionRemoveEvent(object sender, ushort resourceId)
        {
            Raise(TalkpathConnectionRemoveEvent, sender, new TalkpathRemoveEventArgs() { resourceId = resourceId });
        }

        public void SendOpenChannelClusterWndEvent(object sender, string ccName, string ccType)
        {
            Raise(OpenChannelClusterWindowEvent, sender, new ChannelClusterEventArgs() { ccName = ccName, ccType = ccType });
        }

        public void SendStatisticsWindowEvent(object sender, uint resourceKey)
        {
            Raise(StatisticsEvent, sender, new StatisticsEventArgs() { resourceKey = resourceKey });
        }

        public void SendUpdateChannelClusterWindowEvent(object sender)
        {
            UpdateChannelClusterWindowEventHandler handler = UpdateChannelClusterWindowEvent;
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }

        private static void Raise<T>(EventHandler<T> handler, object sender, T args) where T : EventArgs
        {
            if (handler != null)
                handler(sender, args);
        }

        #endregion

        #region Start and shut down

        /// <summary>
        /// Creates the DA's own resource, the initiator of its talk paths, keyed as a resource
        /// without logical index, and the UDP control socket.
        /// </summary>
        public void InitMMCClientResource()
        {
            Resource wsgu = new Resource() { Id = (ushort)MBConstants.MIN_RPDFL_ID, Name = "MLC8000DA", DeviceType = (byte)DeviceTypes.LocalLine };
            DaSettings.WSGUResource = wsgu;
            Resources[Helper.GetResourceKey(wsgu.Id, (byte)LogicalIndexValue.INVALID_LOGICAL_RADIO_INDEX)] = wsgu;
            NetworkConnection.CreateUDPControlSocket();
        }

        /// <summary>Disconnects and disposes every talk path, then closes the UDP socket.</summary>
        public void ShuttingDownApplication()
        {
            RadioIntercomInterface.DisconnectAllTalkPathes();
            TalkPaths.Clear();
            NetworkConnection.UDPControl.Close();
        }

        /// <summary>
        /// Gives the DA's own resource the next id of the RPDFL range, when a card reports that it
        /// can't reach the DA under the current one.
        /// </summary>
        public void SelectNewRPDFLId()
        {
            Resource wsgu = DaSettings.WSGUResource;
            Resources.Remove(Helper.GetResourceKey(wsgu.Id, (byte)LogicalIndexValue.INVALID_LOGICAL_RADIO_INDEX));
            wsgu.Id = (ushort)(wsgu.Id >= MBConstants.MAX_RPDFL_ID ? MBConstants.MIN_RPDFL_ID : wsgu.Id + 1);
            Resources[Helper.GetResourceKey(wsgu.Id, (byte)LogicalIndexValue.INVALID_LOGICAL_RADIO_INDEX)] = wsgu;
        }

        #endregion

        #region Talk paths

        /// <summary>
        /// Opens a talk path to the resource (a TalkPathVoter for a voter), in progress; when
        /// connect is true it arms the close timer and the validity checks and sends the connect
        /// to the resource's card. A resource that has a talk path gets that one. Refused with
        /// ConnDisConnExp when the DA holds its maximum of talk paths, and with AuthorizationExp
        /// when the workstation may not operate the resource; asked to connect, it shows the
        /// refusal's text instead (its callers run it on threads of their own) and returns null.
        /// </summary>
        public TalkPath AddTalkPath(Resource resource, bool connect, bool fromSip)
        {
            try
            {
                return OpenTalkPath(resource, connect, fromSip);
            }
            catch (Exception e) when (connect && (e is ConnDisConnExp || e is AuthorizationExp))
            {
                SendShowStringEvent(this, e.Message);
                return null;
            }
        }

        private TalkPath OpenTalkPath(Resource resource, bool connect, bool fromSip)
        {
            byte logicalIx = Helper.GetLogicalIndexOfResource(resource);
            uint key = Helper.GetResourceKey(resource.Id, logicalIx);
            TalkPath talkPath;
            lock (talkPathsLock)
            {
                if (TalkPaths.TryGetValue(key, out talkPath))
                    return talkPath;
                if (TalkPaths.Count >= DaSettings.MaxAllowedConnections)
                {
                    StringTranslator st = StringTranslator.GetInstance();
                    throw new ConnDisConnExp(st.GetTranslatedString(st.LocalErrors, MBInnerConstants.LocalErrorsXmlFileName,
                        MBInnerConstants.DA_ERR_TOO_MANY_TALKPATHS1, DaSettings.MaxAllowedConnections));
                }
                if (resource is Voter)
                {
                    Helper.CheckTalkpathPrivilegesForVoter(resource);
                    talkPath = new TalkPathVoter(resource, true);
                }
                else
                {
                    Helper.CheckTalkpathPrivilegesForRadio(resource);
                    talkPath = new TalkPath(resource, true);
                }
                talkPath.Status = TalkpathStatus.IN_PROGRESS;
                TalkPaths.Add(key, talkPath);
            }
            if (connect)
            {
                gConnectOneToOneSuccesEvent.Reset();
                gConnectOneToOneFailureEvent.Reset();
                if (DaSettings.DAType == (byte)MBEnums.DA_TYPE.DA_TYPE_VERSION_2_5)
                    talkPath.SetUDPConnectionTimer();
                else
                    talkPath.SetConnectionTimer();
                talkPath.timer.SetTimer(MBInnerConstants.WAIT_FOR_TLOOP_SRC_ACK_TIMER_EVENT, 20000);
                TalkPath.SendConnectTalkPath(resource.Id, logicalIx,
                    (byte)EffectiveConnectionValues.EFFECTIVE_CONNECTION_VALUE_EFFECTIVE_CONNECTION, fromSip, resource.Name);
            }
            return talkPath;
        }

        /// <summary>
        /// Removes the talk path: with disconnect true (the user closed it) the disconnect is sent;
        /// otherwise it ended by itself (no answer, refused), and its status becomes DESTROYED so
        /// that its window closes. A talk path that is no longer held is left alone.
        /// </summary>
        public void RemoveTalkPath(TalkPath talkPath, bool disconnect)
        {
            uint key = Helper.GetResourceKey(talkPath.Resource.Id, Helper.GetLogicalIndexOfResource(talkPath.Resource));
            lock (talkPathsLock)
            {
                TalkPath held;
                if (!TalkPaths.TryGetValue(key, out held) || held != talkPath)
                    return;
                TalkPaths.Remove(key);
            }
            if (disconnect)
            {
                talkPath.SendDisconnectTalkPath(false);
            }
            else
            {
                talkPath.Dispose();
                talkPath.Status = TalkpathStatus.DESTROYED;
            }
        }

        #endregion

        #region VGU authentication

        /// <summary>
        /// Clears the answers of the last identify exchange before a new one with the card of
        /// talkPath. When the DA holds no credentials the user gives them first: the
        /// authentication window opens, and each answer of the card to what it sends is reported
        /// by VGUAuthenticationStatusEvent, until the card accepts or the exchange ends without an
        /// answer (the window closed).
        /// </summary>
        public void ResetVGUAuthenticationEvents(TalkPath talkPath)
        {
            ResetVGUAuthenticationEvents();
            if (talkPath == null || !string.IsNullOrEmpty(DaSettings.UserName))
                return;
            ushort resourceId = talkPath.Resource.Id;
            RaiseOnPool(OpenVGUAuthenticationWindowEvent, new VGUAuthenticationEventArgs() { resourceId = resourceId });
            int index;
            while ((index = WaitHandle.WaitAny(VGUAuthenticationEventArray)) == (int)eEventType.UserLoginRejected)
            {
                // Only this loop's own handle is cleared: the window's send still sees the answer.
                gVGUAuthenticationFailureEvent.Reset();
                RaiseOnPool(VGUAuthenticationStatusEvent, new VGUAuthenticationStatusEventArgs()
                    { resourceId = resourceId, authStatus = (byte)VGUAuthenticationResult.AUTHENTICATION_FAILED });
            }
            if (index == (int)eEventType.UserLoginAccepted)
                RaiseOnPool(VGUAuthenticationStatusEvent, new VGUAuthenticationStatusEventArgs()
                    { resourceId = resourceId, authStatus = (byte)VGUAuthenticationResult.AUTHENTICATION_SUCCEEDED });
            ResetVGUAuthenticationEvents();
        }

        private void ResetVGUAuthenticationEvents()
        {
            gVGUAuthenticationSuccesEvent.Reset();
            gVGUAuthenticationFailureEvent.Reset();
            gVGUAuthenticationTimeoutEvent.Reset();
            gVGUAuthenticationSuccessEventWithTimeout.Reset();
            gVGUAuthenticationFailureEventWithTimeout.Reset();
        }

        /// <summary>Raised on a pool thread: the handlers open modal windows.</summary>
        private void RaiseOnPool<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            if (handler != null)
                ThreadPool.QueueUserWorkItem(state => handler(this, args));
        }

        #endregion

        #region Channel clusters

        /// <summary>The channel cluster's name, the first field of the file's first line.</summary>
        public string getCCNameFromFile(string configFilePath)
        {
            if (!File.Exists(configFilePath))
                return string.Empty;
            string firstLine = File.ReadLines(configFilePath).FirstOrDefault() ?? string.Empty;
            return firstLine.Split(',')[0].Trim();
        }

        /// <summary>
        /// Loads a channel-cluster file (MMC_Config.csv; the README gives its columns): its
        /// cluster becomes the current one, its voters, with their nodes, go into Resources and the
        /// file is registered under the cluster's name. Returns VALID_FILE, NO_VOTERS_IN_FILE
        /// (none, or no file) or IS_DIGITAL_VOTER (a digital voter, not supported: nothing loaded).
        /// </summary>
        public int parseMMCConfigFile(string configFilePath)
        {
            if (!File.Exists(configFilePath))
                return MBInnerConstants.NO_VOTERS_IN_FILE;
            string[] lines = File.ReadAllLines(configFilePath).Where(l => l.Trim().Length > 0).ToArray();
            if (lines.Length == 0)
                return MBInnerConstants.NO_VOTERS_IN_FILE;
            string[] cluster = lines[0].Split(',');
            string ccName = cluster[0].Trim();
            string ccType = cluster.Length > 1 ? cluster[1].Trim() : string.Empty;
            List<string[]> rows = lines.Skip(1).Select(l => l.Split(',').Select(f => f.Trim()).ToArray()).ToList();
            List<string[]> voterRows = rows.Where(r => Field(r, MBInnerConstants.MMC_CONFIG_FIELD_VOTER_ID).Length == 0).ToList();
            DaSettings.CurrentChannelClusterName = ccName;
            DaSettings.CurrentChannelClusterType = ccType;

            if (voterRows.Count == 0)
                return MBInnerConstants.NO_VOTERS_IN_FILE;
            if (voterRows.Any(r => byte.Parse(Field(r, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_TYPE)) == (byte)MBEnums.MB_DEVICE_TYPE.DEVICE_RADIO_DIGITAL))
                return MBInnerConstants.IS_DIGITAL_VOTER;

            foreach (string[] row in voterRows)
            {
                ushort id = ushort.Parse(Field(row, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_ID));
                uint key = Helper.GetResourceKey(id, 0);
                Resource held;
                Voter voter = Resources.TryGetValue(key, out held) ? held as Voter : null;
                if (voter == null)
                {
                    voter = new Voter() { Id = id, PSAP = new PSAP(), County = new County(), Region = new Region(), Agency = new Agency() };
                    Resources[key] = voter;
                }
                voter.Name = Field(row, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_NAME);
                voter.CardIP = Helper.ConvertStringToIp(Field(row, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_IP));
                voter.DeviceType = byte.Parse(Field(row, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_TYPE));
                voter.ChannelName = Field(row, MBInnerConstants.MMC_CONFIG_FIELD_CHANNEL_NAME);
                voter.CCName = ccName;
                voter.CCType = ccType;
                voter.VoterNodes.Clear();
                foreach (string[] node in rows.Where(r => Field(r, MBInnerConstants.MMC_CONFIG_FIELD_VOTER_ID) == id.ToString()))
                {
                    voter.VoterNodes.Add(new VoterNode()
                    {
                        VoterId = id,
                        Id = ushort.Parse(Field(node, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_ID)),
                        CardIP = Helper.ConvertStringToIp(Field(node, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_IP)),
                        TypeSelector = byte.Parse(Field(node, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_TYPE)),
                        Name = Field(node, MBInnerConstants.MMC_CONFIG_FIELD_RESOURCE_NAME),
                        SubSiteName = Field(node, MBInnerConstants.MMC_CONFIG_FIELD_SUB_SITE_NAME),
                        SubSiteId = ushort.Parse(Field(node, MBInnerConstants.MMC_CONFIG_FIELD_SUB_SITE_ID)),
                        NodeEnabled = (byte)MBInnerConstants.RadioUnitState.RADIO_UNIT_NO_ACTIVITY
                    });
                }
            }
            ChannelClusters[ccName] = configFilePath;
            return MBInnerConstants.VALID_FILE;
        }

        private static string Field(string[] row, int index)
        {
            return index < row.Length ? row[index] : string.Empty;
        }

        #endregion
    }
}
