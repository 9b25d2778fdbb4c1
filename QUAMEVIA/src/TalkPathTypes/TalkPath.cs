/*
 * Models one dispatch voice path to a remote radio or phone resource as a bindable object: most
 * setters store a value and raise PropertyChanged, while the menu, button and indicator
 * collections hold what the console shows for the path. A background MBTimer runs OnTimer, which
 * waits on the timer's events and, when one is cancelled, acts on its timer type. Depending on
 * that type it re-sends validity checks, counts failed loop tests down to a hopeless status,
 * clears a stale PTT indication, or removes the path through DAL. The Set/Kill helper methods arm
 * and stop those timer ids, and Dispose stops them all. Connect and disconnect requests go through
 * RadioIntercomInterface using the workstation resource held in DAL settings, while CheckMsgSeqNum
 * and CurrMsgSeqNum filter repeated incoming message numbers and number outgoing ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Net;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Threading;
using System.Windows;
using QUAMEVIA.MBExceptions;
using MBLogger;
using QUAMEVIA.Presenter;
using QUAMEVIA.MBInterfaces;
using LordaFen;
using MBStringTranslator;

namespace QUAMEVIA.TalkPathTypes
{
    /// <summary>
    /// Uses a custom ISerializable contract in which only Resource is written and read back, so
    /// every other member, the timer included, comes back at its default value. IComparable
    /// compares resource ids only.
    /// </summary>
    [Serializable]
    public class TalkPath : INotifyPropertyChanged, ISerializable, IComparable<TalkPath>
    {
        /// <summary>
        /// Callback type fired by the PhoneBookLoaded setter; it carries no arguments, so a handler
        /// has to read PhoneBookLoaded itself.
        /// </summary>
        public delegate void IsPhoneBookLoaded();

        /// <summary>
        /// The timer whose thread runs OnTimer. It stays null when the first constructor is called
        /// with isTimerToBeSet false or when the object is deserialized, so the Set/Kill/Reset
        /// helpers need it to have been assigned first.
        /// </summary>
        public MBTimer timer;
        private Resource talkPathRes;
        public IsPhoneBookLoaded isPhoneBookLoaded;
        public bool phoneBookLoaded;
        /// <summary>
        /// Holds the most recent incoming message sequence numbers (at most ten) that
        /// CheckMsgSeqNum uses to spot duplicates.
        /// </summary>
        private Queue<uint> msgSeqNumQueue = new Queue<uint>(10);
        private bool isFTPInProgress;
        private bool isEmergencyToBePlayed;
        public bool isPhoneBookRequested;

        private MBObservableCollection<ButtonItem> buttonList;
        private bool isInitialized;

        private bool isTalkPathRadioTRCBim;
        #region TalkPath Fields

        private string groupName;
        private byte talkPathTxLed;
        private byte talkPathRxLed;
        private string talkPathCreator;
        private DateTime talkPathCreatedAt;
        private byte talkPathStatus;
        private byte talkPathStatusInGroup;
        private byte talkPathTxMonMode;
        private byte talkPathRxDuringTxMode;
        private bool talkPathPTT;
        private byte incomingCallsToRadio;
        private byte outgoingCallsToPhone;
        private byte outgoingRadioTalkPaths;

        private byte emergencyState;
        private string emergencyText;
        private string emergencyStrId;
        private byte auxIOState;
       
        private UInt16 mcastProxyUId;
        private byte mcastConnectionType;
        private uint mcastGroup;
        private uint mcastProxyIP;

        private byte incomingCallFromRadio;
        private byte fullDuplexIncomingCallFromRadio;
        private byte outgoingFullDuplexCall;

        private string talkPathPacketLostRate;
        private string talkPathTLoop;

        private string actionTargetStr;
        private string actionTypeStr;

        private bool pstnRadioIndicator;
        private bool newSMSReceivedIndicator;

        private byte isOpened;
        private bool isInCall;

        private byte isResourceTransmitting;
        private Resource transmittingResource;

        private string idenPhoneNumber;

        private byte talkPathTRCFreq;
        private int talkPathselectedChannel;
        private byte talkPathTRCMonitor;
        private byte talkPathTRCRepeater;
        private ObservableDictionary<byte, string> myChannelsList;

        /// <summary>
        /// Time of the last acknowledgement from the radio. DateTime.MinValue means none has
        /// arrived, and the WAIT_FOR_TLOOP_SRC_ACK branch of OnTimer treats that the same way as an
        /// acknowledgement older than 20 seconds.
        /// </summary>
        public DateTime lastReceivedAckFromRadio;
        /// <summary>
        /// Loop-test bookkeeping; its tloop_failed_times field is the countdown OnTimer uses to
        /// decide when the path becomes hopeless.
        /// </summary>
        private MBInnerConstants.TloopSrcTestData tloopSrcTestData;

        #endregion
        /// <summary>
        /// Backing collection for the read-only DisplayedDetails property; both normal constructors
        /// create it, the deserialization constructor does not.
        /// </summary>
        private MBObservableCollection<DisplayedItem> m_displayedDetails;
        #region TalkPath Properties
        /// <summary>
        /// Putting NonSerialized on the event's backing field keeps UI subscribers out of the
        /// serialized data.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Builds a path whose timer is optional. No PropertyChanged handler or isPhoneBookLoaded
        /// callback can be attached yet, so the property assignments below only store values.
        /// </summary>
        public TalkPath(Resource resource, bool isTimerToBeSet)
        {
            Resource = resource;
            tloopSrcTestData = new MBInnerConstants.TloopSrcTestData();
            ConnectionsList = new MBObservableCollection<Connection>();
            RadioButtonsList = new MBObservableCollection<ButtonItem>();
            IndicatorsList = new MBObservableCollection<IndicatorItem>();
            tloopSrcTestData.tloop_data.Init();
            LostPacketRate = "0.00";
            PhoneBookLoaded = false;
            msgSeqNumQueue = new Queue<uint>(10);
            isCrossMuteOn = false;
            isPhoneBookRequested = false;
            IsFTPInProgress = false;
            IsEmergencyToBePlayed = false;

            try
            {
                // With isTimerToBeSet false the timer stays null, and no timer-based checks run
                // for this path.
                if (isTimerToBeSet)
                {
                    timer = new MBTimer(OnTimer);
                    // On a supplementary AMD workstation the connection validity check is not
                    // armed here.
                    if (DAL.Instance.DaSettings.DAType != (byte)LordaFen.MBInnerConstants.WorkstationType.AmdSupplementary)
                    {
                        // Arms the connection validity check with a 20000 delay, then calls
                        // SetTimerEvent for the same id.
                        timer.SetTimer(MBInnerConstants.CONNECTION_VALIDITY_CHECK_TIMER_EVENT, 20000);
                        timer.SetTimerEvent(MBInnerConstants.CONNECTION_VALIDITY_CHECK_TIMER_EVENT);
                    }

                }
            }
            catch (Exception ex)
            {
                // Logging is skipped when no logger instance exists; either way the exception is
                // swallowed and construction continues.
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevel.EnErrorLog, "********Exception: MBTimer: TalkPath Ctor: " + ex.Message);
                }
            }

            // Calls the virtual button builder. A subclass override runs here before that
            // subclass's own constructor body, so it can only rely on state set by this base
            // constructor.
            try
            {
                CreateTalkpathButtonsList();
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevel.EnErrorLog, "********Exception: MBTimer: TalkPath Ctor: " + ex.Message);
                }
            }
            m_displayedDetails = new MBObservableCollection<DisplayedItem>();
            PstnRadioIndicator = false;
            NewSMSReceivedIndicator = false;

            // Starts with no phone line chosen for connection.
            PhoneLineToConnect = MBInnerConstants.phoneNotConnected;
            IncomingCallFromRadio = (byte)0;
            OutgoingFullDuplexCall = (byte)0;
            FullDuplexIncomingCallFromRadio = (byte)0;
            IsInCall = false;
            lastReceivedAckFromRadio = DateTime.MinValue;
            // Only this constructor sets IsInitialized; the full-parameter constructor leaves it
            // false.
            IsInitialized = true;

            IsTalkPathRadioTRCBim = false;
        }
        /// <summary>
        /// Builds a path from a full set of stored attributes. Unlike the other constructor it
        /// always attempts to create the timer and starts both LEDs in the off colour.
        /// SessionFormat and FrameDuration are plain auto-properties, so setting them raises no
        /// change notification.
        /// </summary>
        public TalkPath(Resource resource, byte volume, byte sessionFormat, byte frameDuration, 
                        string creator, DateTime createdAt, byte status, byte txMonitorMode, 
                        byte rxDuringTxMode, string phoneNumber)
        {
            IsFTPInProgress = false;
            isPhoneBookRequested = false;
            IsEmergencyToBePlayed = false;
            isCrossMuteOn = false;
            Resource = resource;
            TxLed = (byte)MBInnerConstants.Color.EnOffColor;
            RxLed = (byte)MBInnerConstants.Color.EnOffColor;
            SessionFormat = sessionFormat;
            FrameDuration = frameDuration;
            Creator = creator;
            CreatedAt = createdAt;
            Status = status;
            TxMonitorMode = txMonitorMode;
            RxDuringTxMode = rxDuringTxMode;
            PhoneNumber = phoneNumber;
            LostPacketRate = "0.00";
            ConnectionsList = new MBObservableCollection<Connection>();
            RadioButtonsList = new MBObservableCollection<ButtonItem>();
            IndicatorsList = new MBObservableCollection<IndicatorItem>();
            msgSeqNumQueue = new Queue<uint>(10);
            tloopSrcTestData = new MBInnerConstants.TloopSrcTestData();
            tloopSrcTestData.tloop_data.Init();
            PhoneBookLoaded = false;
            IsTalkPathRadioTRCBim = false;
            #region originalCode

            try
            {
                // As in the other constructor, the validity check below is armed only when the
                // workstation is not a supplementary AMD type.
                timer = new MBTimer(OnTimer);
                if (DAL.Instance.DaSettings.DAType != (byte)LordaFen.MBInnerConstants.WorkstationType.AmdSupplementary)
                {
                    timer.SetTimer(MBInnerConstants.CONNECTION_VALIDITY_CHECK_TIMER_EVENT, 20000);
                    timer.SetTimerEvent(MBInnerConstants.CONNECTION_VALIDITY_CHECK_TIMER_EVENT);
                }
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: MBTimer: TalkPath Ctor: " + ex.Message);
                }
            }
            // DisplayedDetails gets a new, empty collection before the buttons are built.
            m_displayedDetails = new MBObservableCollection<DisplayedItem>();
            try
            {

                CreateTalkpathButtonsList();
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevel.EnErrorLog, "********Exception: MBTimer: TalkPath Ctor: " + ex.Message);
                }
            }
            PstnRadioIndicator = false;
            NewSMSReceivedIndicator = false;
            PhoneLineToConnect = MBInnerConstants.phoneNotConnected;
            IncomingCallFromRadio = (byte)0;
            OutgoingFullDuplexCall = (byte)0;
            IsInCall = false;
            FullDuplexIncomingCallFromRadio = (byte)0;
            lastReceivedAckFromRadio = DateTime.MinValue;
            #endregion
        }

        #region update displayed items to reflect changes between sip and reg talkpaths
        /// <summary>
        /// Sets the cross-table index menu entry to the translated label followed by the index; for
        /// example, index 3 gives the label text with "3" appended. An index of 0 removes the
        /// entry. Nothing here adds it back, so later non-zero calls find no item and change
        /// nothing.
        /// </summary>
        public void UpdateCrossTableIndex(byte ix)
        {
            string str = "";
            try
            {
                StringTranslator st = StringTranslator.GetInstance();
                // Without a translator the label prefix stays empty, so the entry shows only the
                // number.
                if (st != null)
                    str = st.GetTranslatedString(st.RadioMenuOptions, LordaFen.MBInnerConstants.RadioMenusXmlFileName,
                        (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.CUMULUS_CROSS_TABLE_INDEX);

                // Expects MenuOptionsList to be set; if it is null, the resulting exception is
                // caught and logged below.
                RadioMenuItem itm = MenuOptionsList.FirstOrDefault(o => o.MenuId == (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.CUMULUS_CROSS_TABLE_INDEX);
                if (itm != null)
                {
                    if (ix > 0)
                        itm.MenuName = str + ix.ToString();
                    else
                    {
                        MenuOptionsList.Remove(itm);
                    }
                }
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: MBTimer: UpdateCrossTableIndex: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Adds a phone-number entry at the top of the menu, labelled with the translated prefix
        /// plus num. This happens only when num is non-empty and no such entry exists yet. An
        /// existing entry keeps its label even if a different number is passed later, and a null
        /// num throws and is logged.
        /// </summary>
        public void UpdatePhoneNum(string num)
        {
            string str = "";
            try
            {
                StringTranslator st = StringTranslator.GetInstance();
                if (st != null)
                    str = st.GetTranslatedString(st.RadioMenuOptions, LordaFen.MBInnerConstants.RadioMenusXmlFileName,
                        (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.CUMULUS_PHONE_NUM);

                RadioMenuItem itm = MenuOptionsList.FirstOrDefault(o => o.MenuId == (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.CUMULUS_PHONE_NUM);
                if (num.Length > 0 && itm == null)
                {
                    MenuOptionsList.Insert(0, new RadioMenuItem(str + num,
                        (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.CUMULUS_PHONE_NUM, 0, false));
                }
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: MBTimer: UpdatePhoneNum: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Flips the remote switch menu entry so it offers the opposite of the reported state. With
        /// STATE_SW_ON, the entry carrying the ON id takes the OFF label and id; any other state
        /// turns the OFF entry back into the ON entry. If the entry already has the target id, no
        /// item matches and nothing changes.
        /// </summary>
        public void UpdateRemoteSwitchState(byte state)
        {
            string str = "";
            try
            {
                StringTranslator st = StringTranslator.GetInstance();
                // The translator check is part of this condition, so with no translator a
                // STATE_SW_ON report falls into the else branch instead.
                if (state == (byte)LordaFen.MBInnerConstants.switchStates.STATE_SW_ON && st != null)
                {
                    str = st.GetTranslatedString(st.RadioMenuOptions, LordaFen.MBInnerConstants.RadioMenusXmlFileName,
                        (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.SETTINGS_SWSTATE_OFF);
                    RadioMenuItem itm = MenuOptionsList.FirstOrDefault(o => o.MenuId == (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.SETTINGS_SWSTATE_ON);
                    if (itm != null)
                    {
                        itm.MenuName = str;
                        itm.MenuId = (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.SETTINGS_SWSTATE_OFF;
                    }
                }
                else
                {
                    if (st != null)
                        str = st.GetTranslatedString(st.RadioMenuOptions, LordaFen.MBInnerConstants.RadioMenusXmlFileName,
                            (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.SETTINGS_SWSTATE_ON);
                    RadioMenuItem itm = MenuOptionsList.FirstOrDefault(o => o.MenuId == (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.SETTINGS_SWSTATE_OFF);
                    if (itm != null)
                    {
                        itm.MenuName = str;
                        itm.MenuId = (int)LordaFen.MBInnerConstants.RadioMenuItemIndex.SETTINGS_SWSTATE_ON;
                    }
                }
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: MBTimer: UpdateRemoteSwitchState: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the checked state of the menu entry with the given id. A state of 1 checks it, and
        /// any other value such as 0 or 2 unchecks it; an unknown id changes nothing.
        /// </summary>
        public void UpdateCheckedMenu(int Id, byte state)
        {
            try
            {
                RadioMenuItem itm = MenuOptionsList.FirstOrDefault(o => o.MenuId == Id);
                if (itm != null)
                    itm.MenuState = (state == 1 ? true : false);
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: MBTimer: UpdateCheckedMenu: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Re-translates the name of every menu entry whose id runs from 0 up to and including
        /// CUMULUS_PHONE_NUM. This applies only to GSM-R mobile and radio device types; other
        /// resources are left untouched.
        /// </summary>
        public void ReloadOptions(Resource resource)
        {
            string str = "";
            try
            {
                StringTranslator st = StringTranslator.GetInstance();
                if (resource.DeviceType == (byte)LordaFen.RsDeviceTypes.RQ_TRP_GSM_R_MOBILE ||
                    resource.DeviceType == (byte)LordaFen.RsDeviceTypes.RQ_TRP_RADIO)
                {
                    // Ids are walked in order and an id with no entry is skipped. Each lookup runs
                    // immediately inside its iteration, so the lambda sees the current value of i.
                    for (int i = 0; i <= ((int)LordaFen.MBInnerConstants.RadioMenuItemIndex.CUMULUS_PHONE_NUM); i++)
                    {
                        if (st != null)
                            str = st.GetTranslatedString(st.RadioMenuOptions, LordaFen.MBInnerConstants.RadioMenusXmlFileName, i);
                        RadioMenuItem itm = MenuOptionsList.FirstOrDefault(o => o.MenuId == i);
                        if (itm != null)
                            itm.MenuName = str;
                    }
                }
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: MBTimer: ReloadOptions: " + ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// Calls Abort on the timer, then kills each known timer id; any failure is logged and
        /// swallowed, so callers such as SendDisconnectTalkPath always continue. Because the method
        /// is virtual, an override replaces this behaviour unless it calls the base.
        /// </summary>
        public virtual void Dispose()
        {
            try
            {
                if (timer != null)
                {
                    timer.Abort();
                    timer.KillTimer(MBInnerConstants.CONNECTION_VALIDITY_CHECK_TIMER_EVENT);
                    timer.KillTimer(MBInnerConstants.PTT_VALIDITY_CHECK_TIMER_EVENT);
                    timer.KillTimer(MBInnerConstants.CONN_CLOSE_TIMER_EVENT);
                    timer.KillTimer(MBInnerConstants.TXMONITOR_ACTIVE_DURATION_TIMER_EVENT);
                    timer.KillTimer(MBInnerConstants.VOICE_PASSED_DURATION_TIMER_EVENT);
                    timer.KillTimer(MBInnerConstants.UDP_CONN_VALIDITY_CHK_TIMER_EVENT);

                    timer.KillTimer(MBInnerConstants.TALKPATH_VALIDITY_CHECK_TIMER_EVENT);
                    timer.KillTimer(MBInnerConstants.WAIT_FOR_TLOOP_SRC_ACK_TIMER_EVENT);
                    timer.KillTimer(MBInnerConstants.INTERTALKPATH_RETRY_TIMER_EVENT);
                }
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                {
                    MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: MBTimer: Dispose: " + ex.Message);
                }
            }
        }


        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the same object is assigned again.
        /// </summary>
        public Resource Resource
        {
            get { return talkPathRes; }
            set
            {
                talkPathRes = value;
                OnPropertyChanged("Resource");
            }
        }

        /// <summary>
        /// Invokes the isPhoneBookLoaded callback on every assignment, true or false, instead of
        /// raising PropertyChanged.
        /// </summary>
        public bool PhoneBookLoaded
        {
            get { return phoneBookLoaded; }
            set
            {
                phoneBookLoaded = value;
                if (isPhoneBookLoaded != null)
                {
                    isPhoneBookLoaded();
                }
            }
        }

        public bool IsFTPInProgress
        {
            get { return isFTPInProgress; }
            set
            {
                isFTPInProgress = value;
                OnPropertyChanged("IsFTPInProgress");
            }
        }
        public bool IsEmergencyToBePlayed
        {
            get { return isEmergencyToBePlayed; }
            set
            {
                isEmergencyToBePlayed = value;
                OnPropertyChanged("IsEmergencyToBePlayed");
            }
        }
        public MBObservableCollection<ButtonItem> ButtonList
        {
            get { return buttonList; }
            set
            {
                buttonList = value;
                OnPropertyChanged("ButtonList");
            }
        }
        public bool IsInitialized
        {
            get { return isInitialized; }
            set
            {
                isInitialized = value;
                OnPropertyChanged("IsInitialized");
            }
        }
        public bool IsTalkPathRadioTRCBim
        {
            get { return isTalkPathRadioTRCBim; }
            set
            {
                isTalkPathRadioTRCBim = value;
                OnPropertyChanged("IsTalkPathRadioTRCBim");
            }
        }

        public string GroupName
        {
            get { return groupName; }
            set 
            {
                groupName = value;
                OnPropertyChanged("GroupName");
            }
        }

        /// <summary>
        /// Auto-property, so changing it raises no notification.
        /// </summary>
        public bool isCrossMuteOn { get; set; }

        /// <summary>
        /// Notifies only on a real change, so repeated writes of the same colour do not refresh
        /// bindings; most other setters here notify on every write.
        /// </summary>
        public byte TxLed
        {
            get { return talkPathTxLed; }
            set
            {
                if (talkPathTxLed != value)
                {
                    talkPathTxLed = value;
                    OnPropertyChanged("TxLed");
                }
            }
        }
        public byte RxLed
        {
            get { return talkPathRxLed; }
            set 
            {
                if (talkPathRxLed != value)
                {
                    talkPathRxLed = value;
                    OnPropertyChanged("RxLed");
                }
            }
        }
        public byte SessionFormat { get; set; } 
        public byte FrameDuration { get; set; } 
        public string Creator 
        {
            get { return talkPathCreator; }
            set 
            { 
                talkPathCreator = value;
                OnPropertyChanged("Creator");
            }
        } 
        public DateTime CreatedAt 
        {
            get { return talkPathCreatedAt; }
            set 
            { 
                talkPathCreatedAt = value;
                OnPropertyChanged("CreatedAt");
            }
        } 
        /// <summary>
        /// Written by the validity-check branch of OnTimer on the timer thread as well as by
        /// callers; every write is notified.
        /// </summary>
        public byte Status
        {
            get { return talkPathStatus; }
            set 
            { 
                talkPathStatus = value;
                OnPropertyChanged("Status");
            }
        } 
        public byte StatusInGroup
        {
            get { return talkPathStatusInGroup; }
            set 
            { 
                talkPathStatusInGroup = value;
                OnPropertyChanged("StatusInGroup");
            }
        }
        public byte TxMonitorMode
        {
            get { return talkPathTxMonMode; }
            set 
            { 
                talkPathTxMonMode = value;
                OnPropertyChanged("TxMonitorMode");
            }
        }
        public byte RxDuringTxMode
        {
            get { return talkPathRxDuringTxMode; }
            set 
            { 
                talkPathRxDuringTxMode = value;
                OnPropertyChanged("RxDuringTxMode");
            }
        }
        /// <summary>
        /// Read by the PTT validity branch of OnTimer, where a false value clears the transmit
        /// indication.
        /// </summary>
        public bool PTT 
        {
            get { return talkPathPTT; }
            set 
            { 
                talkPathPTT = value;
                OnPropertyChanged("PTT");
            }
        }
        public byte IncomingCallsToRadio 
        {
            get { return incomingCallsToRadio; }
            set
            {
                incomingCallsToRadio = value;
                OnPropertyChanged("IncomingCallsToRadio");
            }
        }
        public byte OutgoingCallsToPhone 
        {
            get { return outgoingCallsToPhone; }
            set
            {
                outgoingCallsToPhone = value;
                OnPropertyChanged("OutgoingCallsToPhone");
            }
        }
        public byte OutgoingRadioTalkPaths 
        {
            get { return outgoingRadioTalkPaths; }
            set
            {
                outgoingRadioTalkPaths = value;
                OnPropertyChanged("OutgoingRadioTalkPaths");
            }
        }

        public byte EmergencyState 
        {
            get { return emergencyState; }
            set
            {
                emergencyState = value;
                OnPropertyChanged("EmergencyState");
            }
        } 
        public string EmergencyText 
        {
            get { return emergencyText; }
            set 
            {
                emergencyText = value;
                OnPropertyChanged("EmergencyText");
            }
        }
        public string EmergencyStrId 
        {
            get { return emergencyStrId; }
            set 
            {
                emergencyStrId = value;
                OnPropertyChanged("EmergencyStrId");
            }
        }
        public byte AuxIOState 
        {
            get { return auxIOState; }
            set 
            {
                auxIOState = value;
                OnPropertyChanged("AuxIOState");
            }
        }


        public UInt16 McastProxyUId 
        {
            get { return mcastProxyUId; }
            set 
            {
                mcastProxyUId = value;
                OnPropertyChanged("McastProxyUId");
            }
        }
        public byte McastConnectionType 
        {
            get { return mcastConnectionType; }
            set
            {
                mcastConnectionType = value;
                OnPropertyChanged("McastConnectionType");
            }
        }
        public uint McastGroup 
        {
            get { return mcastGroup; }
            set
            {
                mcastGroup = value;
                OnPropertyChanged("McastGroup");
            }
        }
        public uint McastProxyIP 
        {
            get { return mcastProxyIP; }
            set
            {
                mcastProxyIP = value;
                OnPropertyChanged("McastProxyIP");
            }
        }

        public byte IncomingCallFromRadio 
        {
            get { return incomingCallFromRadio; }
            set
            {
                incomingCallFromRadio = value;
                OnPropertyChanged("IncomingCallFromRadio");
            }
        }
        public byte FullDuplexIncomingCallFromRadio 
        {
            get { return fullDuplexIncomingCallFromRadio; }
            set
            {
                fullDuplexIncomingCallFromRadio = value;
                OnPropertyChanged("FullDuplexIncomingCallFromRadio");
            }
        }
        public byte OutgoingFullDuplexCall 
        {
            get { return outgoingFullDuplexCall; }
            set
            {
                outgoingFullDuplexCall = value;
                OnPropertyChanged("OutgoingFullDuplexCall");
            }
        }

        /// <summary>
        /// Passed as the mode to DisconnectOneFromOneConnection; as an auto-property it raises no
        /// notification.
        /// </summary>
        public byte ConnectionMode { get; set; }
        public MBObservableCollection<Connection> ConnectionsList { get; set; }
        public MBObservableCollection<RadioMenuItem> MenuOptionsList { get; set; }
        public MBObservableCollection<ButtonItem> RadioButtonsList { get; set; }
        
        public string LostPacketRate
        {
            get { return talkPathPacketLostRate; }
            set 
            {
                talkPathPacketLostRate = value;
                OnPropertyChanged("LostPacketRate");
            }
        }
        public string TLoop
        {
            get { return talkPathTLoop; }
            set 
            {
                talkPathTLoop = value;
                OnPropertyChanged("TLoop");
            }
        }
        
        public string ActionTargetStr
        {
            get { return actionTargetStr; }
            set 
            { 
                actionTargetStr = value;
                OnPropertyChanged("ActionTargetStr");
            }
        }
        public string ActionTypeStr
        {
            get { return actionTypeStr; }
            set
            {
                actionTypeStr = value;
                OnPropertyChanged("ActionTypeStr");
            }
        }

        public bool PstnRadioIndicator
        {
            get { return pstnRadioIndicator; }
            set
            {
                pstnRadioIndicator = value;
                OnPropertyChanged("PstnRadioIndicator");
            }
        }

        public bool NewSMSReceivedIndicator
        {
            get { return newSMSReceivedIndicator; }
            set
            {
                newSMSReceivedIndicator = value;
                OnPropertyChanged("NewSMSReceivedIndicator");
            }
        }

        public byte IsOpened
        {
            get { return isOpened; }
            set
            {
                isOpened = value;
                OnPropertyChanged("IsOpened");
            }
        }
        public bool IsInCall
        {
            get { return isInCall; }
            set 
            {
                isInCall = value;
                OnPropertyChanged("IsInCall");
            }
        }

        public byte IsResourceTransmitting
        {
            get { return isResourceTransmitting; }
            set
            {
                isResourceTransmitting = value;
                OnPropertyChanged("IsResourceTransmitting");
            }
        }
        public Resource TransmittingResource
        {
            get { return transmittingResource; }
            set
            {
                transmittingResource = value;
                OnPropertyChanged("TransmittingResource");
            }
        }

        public string IdenPhoneNumber
        {
            get { return idenPhoneNumber; }
            set
            {
                idenPhoneNumber = value;
                OnPropertyChanged("IdenPhoneNumber");
            }
        }

        /// <summary>
        /// Auto-property set to phoneNotConnected by both normal constructors; it raises no
        /// notification.
        /// </summary>
        public byte PhoneLineToConnect { get; set; }

        public byte TRCFreq
        {
            get { return talkPathTRCFreq; }
            set
            {
                talkPathTRCFreq = value;
                OnPropertyChanged("TRCFreq");
            }
        }
        public int SelectedChannel
        {
            get { return talkPathselectedChannel; }
            set
            {
                talkPathselectedChannel = value;
                OnPropertyChanged("SelectedChannel");
            }
        }
        public byte TRCMonitor
        {
            get { return talkPathTRCMonitor; }
            set
            {
                talkPathTRCMonitor = value;
                OnPropertyChanged("TRCMonitor");
            }
        }
        public byte TRCRepeater
        {
            get { return talkPathTRCRepeater; }
            set
            {
                talkPathTRCRepeater = value;
                OnPropertyChanged("TRCRepeater");
            }
        }
        
        public ObservableDictionary<byte, string> ChannelsList
        {
            get { return myChannelsList; }
            set
            {
                myChannelsList = value;
                OnPropertyChanged("ChannelsList");
            }
        }

        /// <summary>
        /// Read-only: the collection instance stays fixed and only its contents change.
        /// </summary>
        public MBObservableCollection<DisplayedItem> DisplayedDetails
        {
            get { return m_displayedDetails; }
        }

        private void m_displayedDetails_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("DisplayItem");
        }
        public string PhoneNumber { get; set; }
        public byte TalkPathType { get; set; }
        public byte LastRxMode { get; set; }
        public byte AutoAnswerMode { get; set; }

        private uint msgSeqNum = 0;
        /// <summary>
        /// Returns the next outgoing sequence number and advances it, so every read consumes a
        /// number. The first read seeds the counter from a Random based on the tick count; after
        /// that, values count upward and wrap, skipping 0.
        /// </summary>
        public uint CurrMsgSeqNum
        {
            get
            {
                // A value of 0 doubles as "not yet seeded", which is why the wrap below never
                // leaves the counter at 0.
                if (msgSeqNum == 0)
                {
                    Random rand = new Random(System.Environment.TickCount);
                    msgSeqNum = (uint)rand.Next();
                }
                msgSeqNum++;
                // Worked wrap: at 4294967294 the increment gives 4294967295, the modulo by
                // UInt32.MaxValue turns that into 0, and the next line makes it 1. Returned values
                // therefore stay between 1 and 4294967294.
                msgSeqNum %= UInt32.MaxValue;
                if (msgSeqNum == 0)
                    msgSeqNum++;
                return msgSeqNum;
            }
        }
        
        private bool isIndicatorsVisible;
        public bool IsIndicatorsVisible
        {
            get { return isIndicatorsVisible; }
            set 
            { 
                isIndicatorsVisible = value;
                OnPropertyChanged("IsIndicatorsVisible");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Static connect request. It looks up the remote resource by id and logical index, finds
        /// the local address that reaches the remote card IP on GUSARSMODULEADDRESSPORT, stores
        /// that address in the shared workstation resource, and asks RadioIntercomInterface for a
        /// one-to-one connection. An unknown resource or a missing local address returns silently
        /// with nothing sent.
        /// </summary>
        public static void SendConnectTalkPath(ushort remoteResId, byte remoteResLogicalIndex,
            byte effectiveConnection, bool fromSip, string remoteName)
        {
            Resource remoteRes;
            if (!DAL.Instance.Resources.TryGetValue(Helper.GetResourceKey(remoteResId, remoteResLogicalIndex), out remoteRes))
            {
                return;
            }
            // The remote card IP is stored as a uint and is turned into dotted text here because
            // Helper.GetLocalIP takes a string.
            IPAddress activeIP = Helper.GetLocalIP(new IPAddress(remoteRes.CardIP).ToString(),
                LordaFen.MBInnerConstants.GUSARSMODULEADDRESSPORT);
            if (activeIP == null)
            {
                return;
            }
            // Overwrites CardIP of the workstation resource shared through DAL settings, so every
            // later request built from WSGUResource carries this address.
            DAL.Instance.DaSettings.WSGUResource.CardIP = (uint)((IPAddress)activeIP).Address;

            RadioIntercomInterface.CreateOneToOneConnection(DAL.Instance.DaSettings.WSGUResource, remoteRes,
                                    1, 0, 0, effectiveConnection);
        }

        /// <summary>
        /// Signals failure by throwing AuthorizationExp rather than returning a result. It throws
        /// first when the workstation lacks the GU privilege, then when this path's resource key is
        /// missing from DAL and the status is not already hopeless. Both checks run only when a
        /// translator exists, and returning normally means neither condition held.
        /// </summary>
        public void CheckPrivilegesToDisconnectTalkPath()
        {
            StringTranslator st;
            string str = "";
            string dialogstring = "";

            // The logical index is derived from Resource once, so the DAL key and the dialog text
            // use the same value.
            byte logicalIndex = Helper.GetLogicalIndexOfResource(Resource);

            st = StringTranslator.GetInstance();
            if ((!DAL.Instance.DaSettings.WorkstationGUPrivilege) && st != null)
            {
                str = st.GetTranslatedString(st.LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName,
                                             (int)LordaFen.MBInnerConstants.LocalErrorsIndex.GU_HAS_NO_PREVILEGES_TO_DIALOG_STRING);
                throw new AuthorizationExp(str);
            }

            if (!DAL.Instance.Resources.ContainsKey(Helper.GetResourceKey(Resource.Id, logicalIndex))
                && Status != (byte)MBInnerConstants.EnRsConStatus.EnRsHopeless && st != null)
            {
                // The dialog text carries both the id and the logical index in this case, and only
                // the id in the other.
                if (logicalIndex != 0)
                {//Device is configured but its logical unit missing
                    dialogstring = st.GetTranslatedString(st.DANotifications,
                                                          LordaFen.MBInnerConstants.DANotificationsXmlFileName,
                                                          (int)MBInnerConstants.DANotificationIndex.SRC_DIALOG_COMMON_BAD,
                                                          new object[] { Resource.Id, logicalIndex });
                }
                else
                {//Not configured device
                    dialogstring = st.GetTranslatedString(st.DANotifications,
                                                          LordaFen.MBInnerConstants.DANotificationsXmlFileName,
                                                          (int)MBInnerConstants.DANotificationIndex.SRC_DEVICE_BAD,
                                                          new object[] { Resource.Id });
                }

                str = st.GetTranslatedString(st.LocalErrors, LordaFen.MBInnerConstants.LocalErrorsXmlFileName,
                    (int)MBInnerConstants.LocalErrorsIndex.GU_HAS_NO_PREVILEGES_TO_DIALOG_STRING);
                throw new AuthorizationExp(str, dialogstring);
            }

        }
        /// <summary>
        /// Sends the disconnect only when both the workstation resource and this path's Resource
        /// exist, but always calls Dispose afterwards, so the timers stop even when nothing was
        /// sent.
        /// </summary>
        public void SendDisconnectTalkPath(bool fromSip)
        {
            byte logicalIndex = Helper.GetLogicalIndexOfResource(Resource);
            if (DAL.Instance.DaSettings.WSGUResource != null && Resource != null)
            {
                RadioIntercomInterface.DisconnectOneFromOneConnection(DAL.Instance.DaSettings.WSGUResource,
                                                        Resource, 1, ConnectionMode);
            }
            Dispose();
        }

        /// <summary>
        /// Checks privileges for the resource, then asks the radio to renew its display. Any
        /// exception from the check, from the send, or from casting a Resource that is not a Radio
        /// is logged and ends the call.
        /// </summary>
        public virtual void SetRadioStateDisplayMsg()
        {
            try
            {
                Helper.CheckTalkpathPrivilegesForRadio(Resource);
                RadioRemoteCtrlInterface.SendRenewDisplayToRadio((Radio)Resource);
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevel.EnErrorLog, "********Exception: TalkPath: SetRadioStateDisplayMsg: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Returns true when the number is among the last ten seen, marking a duplicate; otherwise
        /// it records the number and returns false. For example, after 1 through 10 arrive, 11
        /// evicts 1, so a later 1 counts as new while 5 is still a duplicate. A duplicate is not
        /// queued again, so its place in the window is not refreshed.
        /// </summary>
        public bool CheckMsgSeqNum(uint msgSeqNum)
        {
            try
            {
                if (msgSeqNumQueue.Contains(msgSeqNum))
                {
                    return true;
                }
                msgSeqNumQueue.Enqueue(msgSeqNum);
                // Keeps the window at no more than ten numbers after each enqueue.
                while (msgSeqNumQueue.Count > 10)
                {
                    msgSeqNumQueue.Dequeue();
                }
                return false;
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevel.EnErrorLog, "********Exception: TalkPath: CheckMsgSeqNum: " + ex.Message);
                }
                // If the check itself fails, the message is treated as new.
                return false;
            }
        }
        /// <summary>
        /// Body of the timer thread: it loops, waiting on the event array with the configured
        /// delay, until the terminate index is signalled. The cancel index runs the action for
        /// txParams.timerType, and any other wait result simply loops back. Each pass is wrapped in
        /// try/catch, so a failing action is logged and the loop keeps running. Property changes
        /// made here raise PropertyChanged on this thread.
        /// </summary>
        public void OnTimer(Object data)
        {
            MBInnerConstants.TimerParams txParams = (MBInnerConstants.TimerParams)data;
            int result;
            bool running = true;
            while (running)
            {
                try
                {
                    // WaitAny returns the index of the signalled handle, or WaitHandle.WaitTimeout
                    // when the delay passes first.
                    result = WaitHandle.WaitAny(txParams.timerEventArray, txParams.delay);
                    if (result == MBInnerConstants.TERMINATE_TIMER_INDEX)
                    {
                        running = false;
                    }
                    else if (result == MBInnerConstants.CANCEL_TIMER_INDEX)
                    {
                        switch (txParams.timerType)
                        {
                            case MBInnerConstants.SIMULATION_RADIOTRC_TIMER_EVENT:
                                break;
                            case MBInnerConstants.CONN_VALIDITY_CHK_TIMER_EVENT:
                                break;
                            case MBInnerConstants.PTT_VALIDITY_CHK_TIMER_EVENT:
                                if (PTT)
                                {//We got the needed Responses:
                                }
                                else
                                {//No Responses
                                    // Clears the transmit LED, the transmitting resource and the
                                    // PTT status together, so no active transmission is shown.
                                    TxLed = (byte)MBInnerConstants.Color.EnOffColor;
                                    TransmittingResource = null;
                                    IsResourceTransmitting = (byte)MBInnerConstants.PTTStatus.PTT_OFF;
                                }
                                break;
                            case MBInnerConstants.CONN_CLOSE_TIMER_EVENT:
                                // Removes this path from DAL first, then stops the close timer.
                                DAL.Instance.RemoveTalkPath(this, false);
                                KillConnectionTimer();
                                break;
                            case MBInnerConstants.UDP_CONN_VALIDITY_CHK_TIMER_EVENT:
                                // Tells the user, naming the resource, that the UDP connection was
                                // not established. The path is then removed whether or not a
                                // translator exists.
                                MBStringTranslator.StringTranslator st = StringTranslator.GetInstance();
                                if (st != null)
                                {
                                    string strMessage = st.GetTranslatedString(st.LocalErrors,
                                        LordaFen.MBInnerConstants.LocalErrorsXmlFileName,
                                        (int)MBInnerConstants.LocalErrorsIndex.UDP_CONN_NOT_ESTABLISHED, new object[] { Resource.Name });
                                    DAL.Instance.SendShowStringEvent(this, strMessage);
                                }
                                DAL.Instance.RemoveTalkPath(this, false);
                                KillUDPConnectionTimer();
                                break;
                            case LordaFen.MBInnerConstants.WAIT_FOR_TLOOP_SRC_ACK_TIMER_EVENT:
                                // Both loop-test timers are stopped first, so only the one
                                // re-armed below is left running.
                                timer.KillTimer(MBInnerConstants.WAIT_FOR_TLOOP_SRC_ACK_TIMER_EVENT);
                                timer.KillTimer(MBInnerConstants.TALKPATH_VALIDITY_CHECK_TIMER_EVENT);
                                // If no acknowledgement has arrived, or the last one is older than
                                // 20 seconds, a fresh validity cycle starts: the fail counter is
                                // set to 8 and a check is sent. A recent acknowledgement only
                                // re-arms this wait timer. For example, an acknowledgement 5
                                // seconds old re-arms the wait, while one 25 seconds old starts
                                // the cycle.
                                if(lastReceivedAckFromRadio == DateTime.MinValue ||
                                    (lastReceivedAckFromRadio != DateTime.MinValue &&
                                        (DateTime.Now - lastReceivedAckFromRadio).TotalSeconds > 20))
                                {
                                    // Sets the retry budget that the TALKPATH_VALIDITY_CHECK
                                    // branch counts down.
                                    tloopSrcTestData.tloop_failed_times = 8;
                                    IndicationsInterface.SendTalkpathValidityCheck(this);
                                    timer.SetTimer(LordaFen.MBInnerConstants.TALKPATH_VALIDITY_CHECK_TIMER_EVENT, 20000);
                                }
                                else
                                {
                                    timer.SetTimer(LordaFen.MBInnerConstants.WAIT_FOR_TLOOP_SRC_ACK_TIMER_EVENT, 20000);
                                }
                                break;
                            // Each expiry with a positive counter sets the status to EnRsAlLine,
                            // decrements the counter, re-sends the check and re-arms. Tracing from
                            // 8: eight expiries send eight more checks and bring the counter to 0,
                            // and the ninth sets EnRsHopeless without re-arming. That makes nine
                            // checks in all after the acknowledgement wait ran out.
                            case LordaFen.MBInnerConstants.TALKPATH_VALIDITY_CHECK_TIMER_EVENT:
                                timer.KillTimer(MBInnerConstants.TALKPATH_VALIDITY_CHECK_TIMER_EVENT);                                
                                if (tloopSrcTestData.tloop_failed_times > 0)
                                {
                                    Status = (byte)MBInnerConstants.EnRsConStatus.EnRsAlLine;
                                    --tloopSrcTestData.tloop_failed_times;
                                    
                                    IndicationsInterface.SendTalkpathValidityCheck(this);
                                    timer.SetTimer(LordaFen.MBInnerConstants.TALKPATH_VALIDITY_CHECK_TIMER_EVENT, 20000);
                                }
                                else
                                {
                                    Status = (byte)MBInnerConstants.EnRsConStatus.EnRsHopeless;
                                }                                
                                break;
                            // One-shot: the timer is killed before the MMC protocol change is
                            // sent, and the message takes a fresh number from CurrMsgSeqNum. A
                            // Resource that is not a Radio fails the cast, and the error is
                            // logged.
                            case LordaFen.MBInnerConstants.MMC_PROTOCOL_TIMER_EVENT:
                                timer.KillTimer(MBInnerConstants.MMC_PROTOCOL_TIMER_EVENT);
                                QUAMEVIA.MBInterfaces.RadioRemoteCtrlInterface.SendMMCProtocolChangeMsg((Radio)(Resource),
                                    (byte)LordaFen.MMData.MMCProtocolOpcodes.MMC_ASTRO_AMS, CurrMsgSeqNum);
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (MBLogger.Logger.GetInstance() != null)
                    {
                        MBLogger.Logger.GetInstance().AddToLogger((byte)MBLogger.LogLevel.EnErrorLog, "********Exception: TalkPath: OnTimer: " + ex.Message);
                    }
                }
            }
        }

        private MBObservableCollection<ButtonItem> myButtonsListModerateLevel;
        private MBObservableCollection<ButtonItem> myButtonsListDetailedLevel;
        public MBObservableCollection<ButtonItem> ButtonsListModerateLevel
        {
            get { return myButtonsListModerateLevel; }
            set 
            {
                myButtonsListModerateLevel = value;
                OnPropertyChanged("ButtonsListModerateLevel");
            }
        }
        public MBObservableCollection<ButtonItem> ButtonsListDetailedLevel
        {
            get { return myButtonsListDetailedLevel; }
            set
            {
                myButtonsListDetailedLevel = value;
                OnPropertyChanged("ButtonsListDetailedLevel");
            }
        }
        public MBObservableCollection<IndicatorItem> IndicatorsList { get; set; }
        public List<IndicatorItem> OriginalIndicatorsList { get; set; }
        public int[] OriginalIndicatorCDMLocationList { get; set; }

        /// <summary>
        /// The base returns null, which makes CreateTalkpathButtonsList do nothing; subclasses
        /// override it to supply their button templates.
        /// </summary>
        public virtual MBObservableCollection<ButtonItem> GetStaticButtonsList()
        {
            return null;
        }
        
        /// <summary>
        /// Rebuilds both button lists from GetStaticButtonsList. Before the lists are replaced,
        /// states from the current detailed list are copied onto the template items by matching Id,
        /// so a rebuild keeps button states. Moderate-level items go into both lists and
        /// detailed-level items only into the detailed list; items of any other level are dropped.
        /// Assigning the lists raises PropertyChanged for each.
        /// </summary>
        public void CreateTalkpathButtonsList()
        {
            MBObservableCollection<ButtonItem> buttons;
            ButtonItem existingButton;
            // create detailed level and moderate level button list
            buttons = GetStaticButtonsList();
            if (buttons == null)
            {
                return;
            }
            // check if there are already desinged buttons for this talkpath
            if (ButtonsListDetailedLevel != null && ButtonsListDetailedLevel.Count > 0)
            {
                // update buttons states
                foreach (ButtonItem newButton in buttons)
                {
                    existingButton = ButtonsListDetailedLevel.FirstOrDefault(o => o.Id == newButton.Id);
                    if (existingButton != null)
                    {
                        // This writes into the objects returned by GetStaticButtonsList, so if an
                        // override returns a shared list, the copied states remain there.
                        newButton.State = existingButton.State;
                    }
                }
            }
            // set the lists
            ButtonsListModerateLevel = new MBObservableCollection<ButtonItem>();
            ButtonsListDetailedLevel = new MBObservableCollection<ButtonItem>();
            //Mode listed buttons states depending on Level (Simple or Detailed)
            for (int i = 0; i < buttons.Count; i++)
            {
                ButtonItem buttonItem = new ButtonItem(buttons[i]);
                if (buttonItem.Level == (int)MBInnerConstants.ButtonLevel.BUTTON_MODERATE_LEVEL)
                {
                    ButtonsListModerateLevel.Add(buttonItem);
                    // The same instance goes into both lists, so a change made through one list is
                    // visible through the other.
                    ButtonsListDetailedLevel.Add(buttonItem);
                }
                else if (buttonItem.Level == (int) MBInnerConstants.ButtonLevel.BUTTON_DELAILED_LEVEL)
                {
                    ButtonsListDetailedLevel.Add(buttonItem);
                }
            }
            List<ButtonItem> sortedModerate = ButtonsListModerateLevel.ToList();
            sortedModerate.Sort(ButtonItem.ModerateLevelOrderComparison);
            List<ButtonItem> sortedDetailed = ButtonsListDetailedLevel.ToList();
            sortedDetailed.Sort(ButtonItem.DetailedLevelOrderComparison);
            ButtonsListModerateLevel = new MBObservableCollection<ButtonItem>(sortedModerate);
            ButtonsListDetailedLevel = new MBObservableCollection<ButtonItem>(sortedDetailed);
        }

        /// <summary>
        /// Copies the handler to a local first, so a subscriber removed on another thread between
        /// the null check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Does nothing in the base class; overrides receive the command together with its state.
        /// </summary>
        public virtual void HandleCommandStates(RadioButtons command, byte state)
        {

        }
        public virtual void HandleCommandStates(RadioButtons command, int id, int encrypted)
        { }

        /// <summary>
        /// The base answers false for every command.
        /// </summary>
        public virtual bool IsWindowShouldBeOpened(RadioButtons command, byte state)
        {
            return false;
        }

        /// <summary>
        /// Kills the voice duration timer before arming it again with
        /// VOICE_PASSED_DURATION_TIMEOUT; the TX monitor helper below arms without killing first.
        /// </summary>
        public void SetVoiceTimer()
        {
            KillVoiceTimer();
            timer.SetTimer(MBInnerConstants.VOICE_PASSED_DURATION_TIMER_EVENT, MBInnerConstants.VOICE_PASSED_DURATION_TIMEOUT);

        }
        public void KillVoiceTimer()
        {
            timer.KillTimer(MBInnerConstants.VOICE_PASSED_DURATION_TIMER_EVENT);
        }
        /// <summary>
        /// The Reset helpers only call SetTimerEvent for their id and leave its timeout unchanged.
        /// </summary>
        public void ResetVoiceTimer()
        {
            timer.SetTimerEvent(MBInnerConstants.VOICE_PASSED_DURATION_TIMER_EVENT);
        }

        public void SetTxMonATimer()
        {
            timer.SetTimer(MBInnerConstants.TXMONITOR_ACTIVE_DURATION_TIMER_EVENT, MBInnerConstants.TXMONITOR_ACTIVE_DURATION_TIMEOUT);

        }
        public void KillTxMonATimer()
        {
            timer.KillTimer(MBInnerConstants.TXMONITOR_ACTIVE_DURATION_TIMER_EVENT);
        }
        public void ResetTxMonATimer()
        {
            timer.SetTimerEvent(MBInnerConstants.TXMONITOR_ACTIVE_DURATION_TIMER_EVENT);
        }

        /// <summary>
        /// Arms the close timer with a delay of 30000; the matching OnTimer branch removes the path
        /// from DAL and kills this timer.
        /// </summary>
        public void SetConnectionTimer()
        {
            timer.SetTimer(MBInnerConstants.CONN_CLOSE_TIMER_EVENT, 30000);

        }
        public void KillConnectionTimer()
        {
            timer.KillTimer(MBInnerConstants.CONN_CLOSE_TIMER_EVENT);
        }

        public void KillProtocolCahngeTimer()
        {
            timer.KillTimer(MBInnerConstants.MMC_PROTOCOL_TIMER_EVENT);
        }

        /// <summary>
        /// Arms the UDP check with a delay of 5000; the matching OnTimer branch reports that the
        /// UDP connection was not established and removes the path.
        /// </summary>
        public void SetUDPConnectionTimer()
        {
            timer.SetTimer(MBInnerConstants.UDP_CONN_VALIDITY_CHK_TIMER_EVENT, 5000);

        }
        public void KillUDPConnectionTimer()
        {
            timer.KillTimer(MBInnerConstants.UDP_CONN_VALIDITY_CHK_TIMER_EVENT);
        }
        /// <summary>
        /// Deserialization restores only Resource. The timer, lists and display collection stay
        /// null, and if reading Resource fails the error is logged and Resource stays null as well.
        /// </summary>
        public TalkPath(SerializationInfo info, StreamingContext context)
        {
            try
            {
                Resource = (Resource)info.GetValue("Resource", typeof(Resource));
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevel.EnErrorLog, "********Exception: TalkPath: SerializationCtor: " + ex.Message);
                }
            }
            
        }
        /// <summary>
        /// Writes Resource as the only serialized value; it is virtual, so subclasses can add their
        /// own values.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                info.AddValue("Resource", Resource);
            }
            catch (Exception ex)
            {
                if (Logger.GetInstance() != null)
                {
                    Logger.GetInstance().AddToLogger((byte)LogLevel.EnErrorLog, "********Exception: TalkPath: GetObjectData: " + ex.Message);
                }
            }
            
        }
        #endregion
        #region IComparable Members

        /// <summary>
        /// Orders by Resource.Id alone: ids 5 and 7 give -1, and two paths on the same id with
        /// different logical indexes compare as equal. Both this path and other need a non-null
        /// Resource.
        /// </summary>
        public int CompareTo(TalkPath other)
        {
            if (this.Resource.Id > other.Resource.Id)
            {
                return 1;
            }
            else if (this.Resource.Id == other.Resource.Id)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }

        #endregion
        /// <summary>
        /// Notifying record of one party on the talk path; every setter raises PropertyChanged,
        /// even when the value is unchanged.
        /// </summary>
        public class Connection : INotifyPropertyChanged
        {
            private UInt16 id;
            private byte logicalIndex;
            private byte lineIx;
            private string name;
            private string psap;
            private byte deviceType;
            private byte proxyWsFlag;

            public UInt16 Id
            {
                get { return id; }
                set 
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
            public byte LogicalIndex
            {
                get { return logicalIndex; }
                set 
                {
                    logicalIndex = value;
                    OnPropertyChanged("LogicalIndex");
                }
            }
            public byte LineIx
            {
                get { return lineIx; }
                set
                {
                    lineIx = value;
                    OnPropertyChanged("LineIx");
                }
            }
            public string Name
            {
                get { return name; }
                set 
                { 
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
            public string PSAP
            {
                get { return psap; }
                set
                {
                    psap = value;
                    OnPropertyChanged("PSAP");
                }
            }
            public byte DeviceType
            {
                get { return deviceType; }
                set 
                { 
                    deviceType = value;
                    OnPropertyChanged("DeviceType");
                }
            }
            public byte ProxyWsFlag
            {
                get { return proxyWsFlag; }
                set
                {
                    proxyWsFlag = value;
                    OnPropertyChanged("ProxyWsFlag");
                }
            }
            public Connection()
            {

            }
            public Connection(UInt16 id, byte logicalIx, byte lineIx, string name, string psap, byte deviceType, byte proxyWsFlag)
            {
                Id = id;
                LogicalIndex = logicalIx;
                LineIx = lineIx;
                Name = name;                
                PSAP = psap;
                DeviceType = deviceType;
                ProxyWsFlag = proxyWsFlag;
            }
            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(string name)
            {
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }   
        }
        /// <summary>
        /// Plain entry held in DisplayedDetails; its properties raise no notifications.
        /// </summary>
        public class DisplayedItem
        {
            public string Text { get; set; }
            public int IconType { get; set; }
            public object Data { get; set; }
            public int State { get; set; }
            public DateTime Time { get; set; }
            public DisplayedItem(string text, int icon, int state, object data)
            {
                Text = text;
                IconType = icon;
                Data = data;
                // Stamps the item with local time shifted by DAL.Instance.TimeDeltaMiliseconds;
                // for example, a delta of -1500 places it 1.5 seconds before the local clock.
                Time = DateTime.Now.AddMilliseconds(DAL.Instance.TimeDeltaMiliseconds);
                State = state;
            }
        }
    }
}
