/*
 * Models one voter node of a radio, extending Radio with voter identity, sub-site, live indicator
 * state, failure reporting and link and packet statistics. Most setters raise PropertyChanged only
 * when the value actually changes. Some also write derived text: TypeSelector fills NodeType,
 * NodeEnabled fills NodeState and FailureInfo fills FailureSource, so views can bind to the text
 * while code writes the raw bytes. Mute and SelectedRx change only through SetMute and
 * SetSelectedRx. Custom serialization stores a subset of the fields under fixed keys that
 * GetObjectData and the serialization constructor must share, and the statistics are not stored.
 */
using QUAMEVIA.TalkPathTypes;
using MBLogger;
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using LordaFen;

namespace QUAMEVIA {
    [Serializable]
    public class VoterNode : Radio {

        /// <summary>
        /// Backing fields for the properties below; the serialization keys are fixed strings, not
        /// taken from these names, so renaming a field does not change stored data.
        /// </summary>
        private UInt16 voterNodeVoterId;
        private Byte voterNodeTypeSelector;
        private Byte voterNodeBroadcast;
        private String nodeType;
        private String failureSource;
        private Byte txLed;
        private Byte rxLed;
        private UInt16 sqm;
        private Byte selectedFrequency;
        private Boolean selectedTx;
        private Boolean selectedRx;
        private Boolean mute;
        private String nState;
        private Byte nEnable;
        private Byte failureInfo;
        private String subSiteName;
        private UInt16 subSiteId;
        private Boolean isVoted;

        /// <summary>
        /// Creates the two delay statistics dictionaries and sets all eight statistic window
        /// timestamps to the Unix epoch; FrequencyList stays null on this path.
        /// </summary>
        public VoterNode() {

            PacketDelayStat = new ObservableDictionary<int, double>();
            RxLinkDelayStat = new ObservableDictionary<int, double>();
            startLTDStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            endLTDStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            startRxLDStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            endRxLDStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            startTxPLStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            endTxPLStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            startRxPLStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            endRxPLStat = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        }
        /// <summary>
        /// Copies the base radio, then sets the voter fields and an empty frequency list.
        /// </summary>
        public VoterNode(Radio radio, UInt16 voterId, Byte typeSelector, Byte broadcast, String subSiteName, UInt16 subSiteId)
            : base(radio) {


            VoterId = voterId;
            TypeSelector = typeSelector;
            Broadcast = broadcast;
            FrequencyList = new MBObservableCollection<RadioFrequency>();
            // Setting NodeEnabled also runs its switch, so the node starts with NodeState "No
            // Activity".
            NodeEnabled = (Byte)MBInnerConstants.RadioUnitState.RADIO_UNIT_NO_ACTIVITY;
            SubSiteName = subSiteName;
            SubSiteId = subSiteId;
            isVoted = false;
        }
        /// <summary>
        /// Joins the default string form of each PacketDelayStat entry, with a space after every
        /// entry; an empty dictionary gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            if (PacketDelayStat == null) return str;
            foreach ( object x in PacketDelayStat )
            {
                str += String.Format("{0} ", x);
            }
            return str;
        }
        /// <summary>
        /// Reads the stored values in order under the keys written by GetObjectData; if any read
        /// fails, the exception is logged, the remaining assignments are skipped and those
        /// properties keep their defaults.
        /// </summary>
        public VoterNode(SerializationInfo info, StreamingContext context) : base(info, context) {
            
            try {

                 VoterId = (UInt16)info.GetValue("VoterId", typeof(UInt16));
                 TypeSelector = (Byte)info.GetValue("VoterNodeTypeSelector", typeof(Byte));
                 Broadcast  = (Byte)info.GetValue("VoterNodeBroadcast", typeof(Byte));
                 NodeEnabled = (Byte)info.GetValue("NodeEnabled", typeof(Byte));
                 SetMute((Boolean)info.GetValue("Mute", typeof(Boolean)));
                 SelectedTx = (Boolean)info.GetValue("SelectedTx", typeof(Boolean));
                 SetSelectedRx((Boolean)info.GetValue("SelectedRx", typeof(Boolean)));
                 SelectedFrequency = (Byte)info.GetValue("SelectedFrequency", typeof(Byte));
                 // The stored collection is cast back to MBObservableCollection<RadioFrequency>;
                 // an object of another type makes the cast throw, which lands in the catch.
                 FrequencyList = (MBObservableCollection<RadioFrequency>)info.GetValue("FrequencyList", typeof(MBObservableCollection<RadioFrequency>));

            }catch (Exception exc){

                if (Logger.GetInstance() != null) {

                    Logger.GetInstance().AddToLogger((byte)MBInnerConstants.MsgLogTypes.eMLT_ERROR, "********Exception: " +
                                                                "VoterNode: " +
                                                                "Ctor: " + exc.Message);
                }

            }

        }

        /// <summary>
        /// Writes the base radio data first, then the voter values under the same keys the
        /// serialization constructor reads. A failure is logged and not rethrown, so the method
        /// returns normally with whatever was already added.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {

            try {

                base.GetObjectData(info, context);
                info.AddValue("VoterId", VoterId);
                info.AddValue("VoterNodeTypeSelector", TypeSelector);
                info.AddValue("VoterNodeBroadcast", Broadcast);
                info.AddValue("NodeEnabled", NodeEnabled);
                info.AddValue("Mute", Mute);
                info.AddValue("SelectedTx", SelectedTx);
                info.AddValue("SelectedRx", SelectedRx);
                info.AddValue("SelectedFrequency", SelectedFrequency);
                info.AddValue("FrequencyList", FrequencyList);
     
            }
            catch (Exception exc){

                if (Logger.GetInstance() != null) {

                    Logger.GetInstance().AddToLogger((byte)MBInnerConstants.MsgLogTypes.eMLT_ERROR, "********Exception: " +
                                                                "VoterNode: " +
                                                                "GetObjectData: " + exc.Message);
                }

            }

        }

        #region Properties

        /// <summary>
        /// Unlike the other voter fields, changes to VoterId raise no notification.
        /// </summary>
        public UInt16 VoterId{

            get { return voterNodeVoterId; }
            set {voterNodeVoterId = value;
                  
                }
        }

        /// <summary>
        /// Always notifies, even for an unchanged value, then derives NodeType: VN_TYPE_TX gives
        /// "Tx Only", VN_TYPE_RX gives "Rx Only", and VN_TYPE_TX_RX or any other value gives
        /// "Tx&amp;Rx". NodeType itself notifies only when the text changes.
        /// </summary>
        public Byte TypeSelector{

            get { return voterNodeTypeSelector; }
            set {voterNodeTypeSelector = value;
                 OnPropertyChanged("TypeSelector");
                NodeType = ( voterNodeTypeSelector == (Byte)MBInnerConstants.VNTypeSelector.VN_TYPE_TX) ? "Tx Only":(   (voterNodeTypeSelector == (Byte)MBInnerConstants.VNTypeSelector.VN_TYPE_RX)) ?"Rx Only":   ((voterNodeTypeSelector == (Byte)MBInnerConstants.VNTypeSelector.VN_TYPE_TX_RX) ?"Tx&Rx":"Tx&Rx");
                }
        }

        public String NodeType {

            get { return nodeType; }
            set {
                if (nodeType != value){

                     nodeType = value;
                     OnPropertyChanged("NodeType");
                }
            }
        }

        public String FailureSource{

            get { return failureSource; }
            set{
                if (failureSource != value) {

                    failureSource = value;
                    OnPropertyChanged("FailureSource");
                }
            }
        }

        public Byte Broadcast{

            get { return voterNodeBroadcast; }
            set{if (voterNodeBroadcast != value){
                     voterNodeBroadcast = value;
                     OnPropertyChanged("Broadcast");}}
        }

        /// <summary>
        /// The indicator setters here notify only when the value changes, so repeated status
        /// updates with the same value stay silent.
        /// </summary>
        public Byte TxLed      {

            get { return txLed; }
            set { if (txLed != value) { 
                    
                    txLed = value;
                    OnPropertyChanged("TxLed"); 
                } 
            }
        }

        public Byte RxLed    {

            get { return rxLed; }
            set { if (rxLed != value){
                     
                    rxLed = value;
                     OnPropertyChanged("RxLed");}}
        }

        public UInt16 SQM    {

            get { return sqm; }
            set {
                if (sqm != value) {
                    
                    sqm = value;
                    OnPropertyChanged("SQM");
                }
            }
        }

        public Byte SelectedFrequency {

            get { return selectedFrequency; }
            set{if (selectedFrequency != value){

                    selectedFrequency = value;
                    OnPropertyChanged("SelectedFrequency");
                }}
        }

        public Boolean SelectedTx  {

            get { return selectedTx; }
            set {
                if (selectedTx != value) {
                    selectedTx = value;
                    OnPropertyChanged("SelectedTx");

                }
            }

        }
        /// <summary>
        /// The setter ignores the value, so bindings and assignments cannot change it;
        /// SetSelectedRx is the only way to set the field and notify.
        /// </summary>
        public Boolean SelectedRx      {

            get { return selectedRx; }
            set { }
        }

        public void SetSelectedRx(Boolean value) {

            if (selectedRx != value)
            {
                selectedRx = value;
                OnPropertyChanged("SelectedRx");
            }

        }



        /// <summary>
        /// Same pattern as SelectedRx: the setter discards the value, and SetMute changes the field
        /// and notifies only on a real change.
        /// </summary>
        public Boolean Mute  {

            get {return mute;}
            set {
                
            }
        }

        public void SetMute(Boolean value)
        {
            if (mute != value)
            {
                mute = value;
                OnPropertyChanged("Mute");
            }
        }

        public String NodeState    {

            get { return nState; }
            set { if (nState != value){
                     nState = value;
                     OnPropertyChanged("NodeState");
            }
            
            }
        }

        /// <summary>
        /// The notification is raised only on change, but the switch runs on every write, keeping
        /// NodeState in step even when the byte repeats; values outside the four known states give
        /// "Unknown".
        /// </summary>
        public Byte NodeEnabled      {

            get { return nEnable; }
            set {
                    if (nEnable != value){

                        nEnable = value;
                        OnPropertyChanged("NodeEnabled");}

                    switch (nEnable){

                        case (Byte)MBInnerConstants.RadioUnitState.RADIO_UNIT_FAILED:
                             NodeState = "Failed";
                             break;
                        case (Byte)MBInnerConstants.RadioUnitState.RADIO_UNIT_NO_ACTIVITY:
                             NodeState = "No Activity";
                             break;
                        case (Byte)MBInnerConstants.RadioUnitState.RADIO_UNIT_ACTIVE:
                             NodeState = "Active";
                             break;
                        case (Byte)MBInnerConstants.RadioUnitState.RADIO_UNIT_NOT_ENABLED:
                             NodeState = "Disabled";
                             break;
                        default:
                            NodeState = "Unknown";
                             break;



                    }

            
            }

        }

        /// <summary>
        /// Bits are tested lowest first, and only the first set one among 1, 2, 4, 8 and 0x10 picks
        /// the text, so 6 (bits 2 and 4) gives "AGU to BR link failed". A nonzero value with none
        /// of these bits, such as 0x20, leaves FailureSource at its previous text, and 0 clears it.
        /// Nothing is recomputed when the same value is written again.
        /// </summary>
        public Byte FailureInfo   {

            get { return failureInfo; }
            set{

                if (failureInfo != value){

                    failureInfo = value;
                    OnPropertyChanged("FailureInfo");
                    if (failureInfo > 0)
                    {

                        if ((failureInfo & 1) > 0)
                        { 
                            FailureSource = "AGU to VGU link failed";
                            
                        }
                        else if ((failureInfo & 2) > 0)
                        {
                            FailureSource = "AGU to BR link failed";
                           
                        }
                        else if ((failureInfo & 4) > 0)
                        {
                            FailureSource = "Incompatible SW versions ";
                          
                        }
                        else if ((failureInfo & 8) > 0)
                        {
                            FailureSource = "NTS not synchronized";
                         
                        }
                        else if ((failureInfo & 0x10) > 0)
                        {
                            FailureSource = "No connection to GPS";
                            
                        }

                    }
                    else
                    {
                        FailureSource = "";
                    }
                    
                }

            }
        }

        /// <summary>
        /// The sub-site values notify on every write, changed or not.
        /// </summary>
        public String SubSiteName{

            get { return subSiteName; }
            set{

                subSiteName = value;
                OnPropertyChanged("SubSiteName");
            }
        }

        public UInt16 SubSiteId{

            get { return subSiteId; }
            set{

                subSiteId = value;
                OnPropertyChanged("SubSiteId");
            }
        }


        /// <summary>
        /// The radio constructor sets the field directly, so it raises no notification there; this
        /// setter notifies only on a change.
        /// </summary>
        public Boolean IsVoted{


            get { return isVoted; }
            set{

                if (isVoted != value){
                    
                    isVoted = value;
                    OnPropertyChanged("IsVoted");
                }

            }
        }

        /// <summary>
        /// Serialized by GetObjectData, unlike the statistics properties below.
        /// </summary>
        public MBObservableCollection<RadioFrequency> FrequencyList    {get; set;}
        /// <summary>
        /// Statistic window bounds; these are plain auto-properties, so writes to them and to the
        /// counters below raise no PropertyChanged.
        /// </summary>
        public DateTime startLTDStat { get; set; }
        public DateTime endLTDStat { get; set; }
        public DateTime startRxLDStat { get; set; }
        public DateTime endRxLDStat { get; set; }
        public DateTime startTxPLStat { get; set; }
        public DateTime endTxPLStat { get; set; }
        public DateTime startRxPLStat { get; set; }
        public DateTime endRxPLStat { get; set; }

        /// <summary>
        /// Keyed by int with a double value per entry; created in the parameterless constructor.
        /// </summary>
        public ObservableDictionary<int, double> PacketDelayStat { get; set; }
        /// <summary>
        /// Received and over-threshold Rx packet counts and link delay settings, stored as given
        /// with no consistency check between them.
        /// </summary>
        public UInt32 totalRxPacketsReceivedCount { get; set; }
        public UInt32 RxPacketsExceedingMaxDelayCount { get; set; }
        public UInt32 LinkDelayThreshold { get; set; }
        public UInt32 LinkDelayDeviation { get; set; }
        public ObservableDictionary<int, double> RxLinkDelayStat { get; set; }
       

        /// <summary>
        /// The Tx and Rx voice packet counters are stored as given; nothing here resets or derives
        /// them.
        /// </summary>
        public UInt32 TxPacketDisorderCounter { get; set; }

        public UInt32 TxVoicePackeLosstCounter { get; set; }

        public UInt32 TxVoicePacketCounter { get; set; }

        public UInt32 TxVoiceUnexpectedPacketCounter {get; set;}

        public UInt32 RxPacketDisorderCounter { get; set; }

        public UInt32 RxVoicePackeLosstCounter { get; set; }

        public UInt32 RxVoicePacketCounter {get; set;} 
        

        public UInt32 RxVoiceUnexpectedPacketCounter { get; set; }

        #endregion




    }

}
