/*
 * Talk path for a voter resource: it keeps display flags for the voter's node list and turns
 * operator actions into a single voter radio select message. Each send method builds three select
 * lists (receive, video receive source and mute) from the voter's nodes and the clicked node. It
 * passes them, with the current TX steering mode, to RadioRemoteCtrlInterface. Except when
 * clearing all mutes, FillMuteSelectedState rebuilds the mute list from every node's Mute flag, so
 * each message carries the full mute set rather than a change. Every method casts Resource to
 * Voter and logs any exception instead of throwing it.
 */
using System;
using System.Linq;

using LordaFen;
using QUAMEVIA.MBInterfaces;
using QUAMEVIA.Presenter;
using MBLogger;

namespace QUAMEVIA.TalkPathTypes
{
    public class TalkPathVoter : TalkPath
    {
        /// <summary>
        /// Sent as the steering mode in every select message this class builds.
        /// </summary>
        private byte txStearingMode;
        private byte monitorBtnMode;
        /// <summary>
        /// Sorting and refresh flags for the node list; this class only stores them and raises
        /// PropertyChanged when they change.
        /// </summary>
        private bool isSQMSort;
        private bool isSQMUpdated;
        private bool isStateSort;
        private bool isStateUpdated;
        private bool isSortUpdated;
        private bool isVoterNodeRefresh;

        /// <summary>
        /// A value below 2 lets SetRadioStateDisplayMsg send a display renewal; both constructors
        /// set it to 1.
        /// </summary>
        public byte ProtocolType;

        /// <summary>
        /// Sets the isSQMSort backing field directly, so only MonitorBtnMode raises PropertyChanged
        /// here, and isStateSort keeps its default of false.
        /// </summary>
        public TalkPathVoter(Resource resource, bool isTimerToBeSet)
            : base(resource, isTimerToBeSet)
        {
            this.MonitorBtnMode = 0;
            this.isSQMSort = false;
            this.ProtocolType = 1;
        }

        /// <summary>
        /// Unlike the other constructor, this one writes the sort flags through their properties,
        /// so each write raises PropertyChanged.
        /// </summary>
        public TalkPathVoter(Resource resource, UInt32 screenCoordinateX, UInt32 screenCoordinateY, byte volume, byte sessionFormat, byte frameDuration,
            String creator, DateTime createdAt, byte status, byte txMonitorMode, byte rxDuringTxMode, String phoneNumber)
            : base(resource, volume, sessionFormat, frameDuration, creator, createdAt, status, txMonitorMode, rxDuringTxMode, phoneNumber)
        {
            this.MonitorBtnMode = 0;
            this.IsSQMSort = false;
            this.IsStateSort = false;
            this.ProtocolType = 1;
        }


        public byte TxStearingMode
        {
            get { return this.txStearingMode; }
            set { this.txStearingMode = value; this.OnPropertyChanged("TxStearingMode"); }
        }

        public byte MonitorBtnMode
        {
            get { return this.monitorBtnMode; }
            set { this.monitorBtnMode = value; this.OnPropertyChanged("MonitorBtnMode"); }
        }

        public bool IsSQMSort
        {
            get { return this.isSQMSort; }
            set { this.isSQMSort = value; this.OnPropertyChanged("IsSQMSort"); }
        }

        public bool IsSQMUpdated
        {
            get { return this.isSQMUpdated; }
            set { this.isSQMUpdated = value; this.OnPropertyChanged("IsSQMUpdated"); }
        }

        public bool IsStateSort
        {
            get { return this.isStateSort; }
            set { this.isStateSort = value; this.OnPropertyChanged("IsStateSort"); }
        }

        public bool IsStateUpdated
        {
            get { return this.isStateUpdated; }
            set { this.isStateUpdated = value; this.OnPropertyChanged("IsStateUpdated"); }
        }

        public bool IsSortUpdated
        {
            get { return this.isSortUpdated; }
            set { this.isSortUpdated = value; this.OnPropertyChanged("IsSortUpdated"); }
        }

        public bool IsVoterNodeRefresh
        {
            get { return this.isVoterNodeRefresh; }
            set { this.isVoterNodeRefresh = value; this.OnPropertyChanged("IsVoterNodeRefresh"); }
        }


        /// <summary>
        /// Selects or clears receive on one node. The rx list holds at most that node: selectedNum
        /// is 1 with its id when isRxSelected, otherwise 0, so deselecting sends an empty receive
        /// list. The mute list holds every muted node except voterNodeId, so the node taken for
        /// receive is sent unmuted. videoRxSrc is sent as constructed.
        /// </summary>
        public void SendVoterRadioRX(UInt16 voterNodeId, bool isRxSelected)
        {
            try
            { 
                LordaFen.sVoterRadioSelect rx = new LordaFen.sVoterRadioSelect();
                LordaFen.sVoterRadioSelect videoRxSrc = new LordaFen.sVoterRadioSelect();
                LordaFen.sVoterRadioSelect mute = new LordaFen.sVoterRadioSelect();
                rx.selectedNum = 0;
                // Room for 64 ids, though this method writes only index 0.
                rx.radioUniqueId = new UInt16[64];
                // check talkpath privileges
                QUAMEVIA.Helper.CheckTalkpathPrivilegesForVoter(Resource);

                if (isRxSelected)
                {
                    rx.selectedNum = 1;
                    rx.radioUniqueId[0] = voterNodeId;
                }

                this.FillMuteSelectedState(ref mute, voterNodeId);
                RadioRemoteCtrlInterface.SendVoterRadioSelectByForceMsg((Voter)Resource, rx, videoRxSrc, mute, this.TxStearingMode);
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: TalkPathVoter: SendVoterRadioRX: " + e.Message);
            }
        }

        /// <summary>
        /// Mutes or unmutes one node while keeping receive on another. The loop puts into rx a node
        /// selected for receive other than voterNodeId. If several qualify, the last one in the
        /// list wins, because each overwrites index 0. Nothing is sent if voterNodeId matches no
        /// node.
        /// </summary>
        public void SendVoterRadioMute(UInt16 voterNodeId, bool isMute)
        {
            try
            {
                LordaFen.sVoterRadioSelect rx = new LordaFen.sVoterRadioSelect();
                LordaFen.sVoterRadioSelect videoRxSrc = new LordaFen.sVoterRadioSelect();
                rx.radioUniqueId = new UInt16[64];
                LordaFen.sVoterRadioSelect mute = new LordaFen.sVoterRadioSelect();
                // check talkpath privileges
                QUAMEVIA.Helper.CheckTalkpathPrivilegesForVoter(Resource);
                
                Int32 count = ((Voter)this.Resource).VoterNodes.Count;
                for (Int32 i = 0; i < count; i++)
                {
                    VoterNode node = ((Voter)this.Resource).VoterNodes[i];
                    if (node != null && node.SelectedRx && (node.Id != voterNodeId))
                    {
                        rx.selectedNum = 1;
                        rx.radioUniqueId[0] = node.Id;
                    }
                }

                VoterNode selectedNode = ((Voter)this.Resource).VoterNodes.FirstOrDefault(o => o.Id == voterNodeId);
                if (selectedNode != null)
                {
                    // Muting starts from all muted nodes (removedId 0 skips only a node whose id
                    // is 0) and appends the target. For example, nodes 3 and 7 already muted plus
                    // target 5 gives [3, 7, 5] with selectedNum 3. Unmuting sends all muted nodes
                    // except the target.
                    if (isMute)
                    {
                        this.FillMuteSelectedState(ref mute, 0);
                        mute.radioUniqueId[mute.selectedNum] = selectedNode.Id;
                        mute.selectedNum++;
                    }
                    else
                    {
                        FillMuteSelectedState(ref mute, voterNodeId);
                    }
                    RadioRemoteCtrlInterface.SendVoterRadioSelectByForceMsg((Voter)Resource, rx, videoRxSrc, mute, this.TxStearingMode);
                }
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: TalkPathVoter: SendVoterRadioMute: " + e.Message);
            }
        }

        /// <summary>
        /// Keeps the last node selected for receive in rx and sends mute as constructed, so the
        /// message names no muted node. The nodes' own Mute flags are not changed here.
        /// </summary>
        public void SendClearAllMute()
        {
            try
            {
                LordaFen.sVoterRadioSelect rx = new LordaFen.sVoterRadioSelect();
                LordaFen.sVoterRadioSelect videoRxSrc = new LordaFen.sVoterRadioSelect();
                rx.radioUniqueId = new UInt16[64];
                LordaFen.sVoterRadioSelect mute = new LordaFen.sVoterRadioSelect();
                // check talkpath privileges
                QUAMEVIA.Helper.CheckTalkpathPrivilegesForVoter(Resource);

                Int32 count = ((Voter)this.Resource).VoterNodes.Count;
                for (Int32 i = 0; i < count; i++)
                {
                    VoterNode node = ((Voter)this.Resource).VoterNodes[i];
                    if (node != null && node.SelectedRx)
                    {
                        rx.selectedNum = 1;
                        rx.radioUniqueId[0] = node.Id;
                    }
                }
                 RadioRemoteCtrlInterface.SendVoterRadioSelectByForceMsg((Voter)Resource, rx, videoRxSrc, mute, this.TxStearingMode);
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: TalkPathVoter: SendVoterRadioMute: " + e.Message);
            }
        }

        /// <summary>
        /// Resends the current mute set with the current TxStearingMode; rx and videoRxSrc go out
        /// as constructed, with no entries filled.
        /// </summary>
        public void SendVoterRadioStearingStateMsg()
        {
            try
            {
                LordaFen.sVoterRadioSelect rx = new LordaFen.sVoterRadioSelect();
                LordaFen.sVoterRadioSelect videoRxSrc = new LordaFen.sVoterRadioSelect();
                LordaFen.sVoterRadioSelect mute = new LordaFen.sVoterRadioSelect();
                // check talkpath privileges
                QUAMEVIA.Helper.CheckTalkpathPrivilegesForVoter(Resource);

                this.FillMuteSelectedState(ref mute, 0);
                RadioRemoteCtrlInterface.SendVoterRadioSelectByForceMsg((Voter)Resource, rx, videoRxSrc, mute, this.TxStearingMode);
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: TalkPathVoter: SendVoterRadioStearingStateMsg: " + e.Message);
            }
        }

        /// <summary>
        /// Rebuilds mute from scratch. The count is reset and init() is called before any write.
        /// Then every non-null node with Mute set and an id other than removedId is appended in
        /// list order. Passing 0 excludes only a node whose id is 0.
        /// </summary>
        private void FillMuteSelectedState(ref LordaFen.sVoterRadioSelect mute, Int32 removedId)
        {
            Int32 count = ((Voter)this.Resource).VoterNodes.Count;
            mute.selectedNum = 0;
            mute.init();

            for (Int32 i = 0; i < count; i++)
            {
                VoterNode node = ((Voter)this.Resource).VoterNodes[i];
                if (node != null && node.Id != removedId && node.Mute)
                {
                    mute.radioUniqueId[mute.selectedNum] = node.Id;
                    mute.selectedNum++;
                }
            }
        }

        /// <summary>
        /// The renewal goes out only when ProtocolType is below 2; otherwise the method just runs
        /// the privilege check.
        /// </summary>
        public override void SetRadioStateDisplayMsg()
        {
            try
            {
                // check talkpath privileges
                QUAMEVIA.Helper.CheckTalkpathPrivilegesForVoter(Resource);
                
                if (ProtocolType < 2)
                {
                    RadioRemoteCtrlInterface.SendRenewDisplayToRadio((Voter)Resource);
                }
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: TalkPathVoter: SetRadioStateDisplayMsg: " + e.Message);
            }
        }

    }
}
