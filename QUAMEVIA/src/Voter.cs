/*
 * Holds one voting radio channel on top of the Radio base class. It stores the channel's mode,
 * channel and site names, and its repeater, priority, steering and status bytes. It also holds the
 * channel's receiver nodes and a separate collection of nodes picked for receive. Most setters
 * raise a property change through the base class so that bound views update; from VotingMethod
 * down, the event fires only when the value actually changes. Saving goes through GetObjectData
 * and the matching constructor, which carry only the base data, VoterMode and VoterNodes, so every
 * other field comes back at its default after transfer.
 */
using System;

namespace QUAMEVIA
{
    [Serializable()]
    public class Voter : Radio
    {
        /// <summary>
        /// Read and written without a change notification, unlike the other fields; only the
        /// parameterless constructor sets it explicitly.
        /// </summary>
        private Boolean bRecognizedFailure;
        private String ccName;
        private Byte voterMode;
        private String channelName;
        private String siteName;
        private Byte repeaterState;
        private Byte dynamicRepeatMode;
        private Byte priority;
        private Byte consoleType;
        private Byte digitalChannelNumber;
        private Byte voterType;
        private Byte isStatisticsOn;
        private Byte votingMethod;
        private Byte doSteering;
        /// <summary>
        /// Backs FailedNodeState; the field and property names differ, and the event uses the
        /// property name.
        /// </summary>
        private String atLeastOneFailedNodeState;
        private Byte steeringType;
        private Byte steeringIndex;
        private String steeringGroupAlias;

        /// <summary>
        /// Starts both node collections empty so callers can add nodes at once. SteeringIndex
        /// starts at 65 and SteeringGroupAlias at an empty string rather than null.
        /// </summary>
        public Voter()
        {
            this.RecognizedFailure = false;
            this.VoterNodes = new MBObservableCollection<VoterNode>();
            this.SelectedRxVoterNodes = new MBObservableCollection<VoterNode>();
            this.repeaterState = 0;
            this.dynamicRepeatMode = 0;
            this.priority = 0;
            this.IsStatisticsOn = 0;
            this.SteeringType = 0;
            this.SteeringIndex = 65;
            this.SteeringGroupAlias = "";
        }

        /// <summary>
        /// Creates only the node collections. The steering fields keep their type defaults here, so
        /// SteeringIndex is 0 and SteeringGroupAlias is null, unlike with the parameterless
        /// constructor.
        /// </summary>
        public Voter(uint cardIP, Byte deviceType, ushort id, String name, String proxyName, Byte pttPriority, Byte priv, PSAP psap, County county, Region region,
                    Agency agency, Byte type, sbyte interfaceProtocol, Byte netEncrypted, Byte audioRecognitionMode, Byte pttMode, Byte rfMode, Byte logicalIx, Byte capabilities, 
                    Byte silenceMs, Byte crossMuteTableIdx)
            : base(cardIP, deviceType, id, name, proxyName, pttPriority, priv, psap, county, region, agency, type, interfaceProtocol, netEncrypted, audioRecognitionMode, 
                        pttMode, rfMode, capabilities, silenceMs, crossMuteTableIdx, 0)
        {
            this.VoterNodes = new MBObservableCollection<VoterNode>();
            this.SelectedRxVoterNodes = new MBObservableCollection<VoterNode>();
        }

        public String CCType { get; set; }

        public Boolean RecognizedFailure
        {
            get { return this.bRecognizedFailure; }
            set { this.bRecognizedFailure = value; }
        }

        public String CCName
        {
            get { return this.ccName; }
            set { ccName = value; OnPropertyChanged("CCName"); }
        }

        public Byte VoterMode
        {
            get { return this.voterMode; }
            set { this.voterMode = value; OnPropertyChanged("VoterMode"); }

        }

        public String ChannelName
        {
            get { return this.channelName; }
            set { this.channelName = value; OnPropertyChanged("ChannelName"); }
        }

        public String SiteName
        {
            get { return this.siteName; }
            set { this.siteName = value; OnPropertyChanged("SiteName"); }
        }

        public Byte RepeaterState
        {
            get { return this.repeaterState; }
            set { this.repeaterState = value; OnPropertyChanged("RepeaterState"); }
        }

        public Byte DynamicRepeatMode
        {
            get { return this.dynamicRepeatMode; }
            set { this.dynamicRepeatMode = value; OnPropertyChanged("DynamicRepeatMode"); }
        }

        public Byte Priority
        {
            get { return this.priority; }
            set { this.priority = value; OnPropertyChanged("Priority"); }
        }

        public Byte ConsoleType
        {
            get { return this.consoleType; }
            set { this.consoleType = value; OnPropertyChanged("ConsoleType"); }
        }

        public Byte DigitalChannelNumber
        {
            get { return this.digitalChannelNumber; }
            set { this.digitalChannelNumber = value; OnPropertyChanged("DigitalChannelNumber"); }
        }

        public Byte VoterType
        {
            get { return this.voterType; }
            set { this.voterType = value; OnPropertyChanged("VoterType"); }
        }

        public Byte IsStatisticsOn
        {
            get { return this.isStatisticsOn; }
            set { this.isStatisticsOn = value; OnPropertyChanged("IsStatisticsOn"); }
        }

        public Byte VotingMethod
        {
            get { return this.votingMethod; }
            set
            {
                // Comparing first keeps a repeated value from raising a needless change event; the
                // setters below follow the same rule, while those above always notify.
                if (this.votingMethod != value)
                {
                    this.votingMethod = value; OnPropertyChanged("VotingMethod");
                }
            }
        }

        public Byte DoSteering
        {
            get { return this.doSteering; }
            set
            {
                if (this.doSteering != value)
                {
                    this.doSteering = value; OnPropertyChanged("DoSteering");
                }
            }
        }

        public String FailedNodeState
        {
            get { return this.atLeastOneFailedNodeState; }
            set
            {
                if (this.atLeastOneFailedNodeState != value)
                {
                    this.atLeastOneFailedNodeState = value; OnPropertyChanged("FailedNodeState");
                }
            }
        }

        public Byte SteeringType
        {
            get { return this.steeringType; }
            set
            {
                if (this.steeringType != value)
                {
                    this.steeringType = value; OnPropertyChanged("SteeringType");
                }
            }
        }

        public Byte SteeringIndex
        {
            get { return this.steeringIndex; }
            set
            {
                if (this.steeringIndex != value)
                {
                    this.steeringIndex = value; OnPropertyChanged("SteeringIndex");
                }
            }
        }

        public String SteeringGroupAlias
        {
            get { return this.steeringGroupAlias; }
            set
            {
                if (this.steeringGroupAlias != value)
                {
                    this.steeringGroupAlias = value; OnPropertyChanged("SteeringGroupAlias");
                }
            }
        }

        /// <summary>
        /// Both node collections are created by each constructor, but these auto setters let a
        /// caller swap in another instance without raising a change event, so a binding to the old
        /// collection will not see the swap.
        /// </summary>
        public MBObservableCollection<VoterNode> VoterNodes
        {
            get;
            set;
        }

        public MBObservableCollection<VoterNode> SelectedRxVoterNodes
        {
            get;
            set;
        }

        /// <summary>
        /// No constructor here creates this dictionary, so it stays null until a caller assigns
        /// one; it is also not written by GetObjectData.
        /// </summary>
        public ObservableDictionary<int, double> vnodeRxLinkDelayStat { get; set; }

        /// <summary>
        /// Writes the base fields first, then only VoterMode and VoterNodes under these key names,
        /// which the deserializing constructor reads back with the same keys. Any exception is
        /// logged, when a logger instance exists, and swallowed, so the stored data may hold only
        /// the part written before the failure.
        /// </summary>
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            try
            {
                base.GetObjectData(info, context);
                info.AddValue("VoterMode", this.VoterMode);
                info.AddValue("VoterNodes", this.VoterNodes);
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                    MBLogger.Logger.GetInstance().AddToLogger(0, "********Exception: Voter: GetObjectData: " + ex.Message);
            }
        }

        // The special constructor is used to deserialize values.
        public Voter(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Reads the two values written by GetObjectData. If a key is missing or has the wrong
            // type, the exception is logged and swallowed, and everything not yet read keeps its
            // default; VoterNodes is then null, because this constructor does not create it
            // otherwise.
            try
            {
                this.VoterMode = (Byte)info.GetValue("VoterMode", typeof(Byte));
                this.VoterNodes = (MBObservableCollection<VoterNode>)info.GetValue("VoterNodes", typeof(MBObservableCollection<VoterNode>));
            }
            catch (Exception ex)
            {
                if (MBLogger.Logger.GetInstance() != null)
                    MBLogger.Logger.GetInstance().AddToLogger(0, "********Exception: Voter: Ctor: " + ex.Message);
            }
        }
    }
}
