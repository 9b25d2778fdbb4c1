/*
 * Defines values that radio panel code passes around but no behaviour of its own. One enum names
 * every button a panel can offer, a second ranks panel detail levels, and a struct describes one
 * status symbol. Both enums use implicit numbers that count up from zero in declaration order, so
 * any code that stores these numbers or uses them as indexes depends on that order staying fixed.
 * The struct only bundles four values: a picture, a position, an operation code and a visibility
 * flag.
 */
using System;

namespace QUAMEVIA.Presenter
{
    /**
     * @brief The radio buttons the radio panels,etc, is having.
     */
    public enum RadioButtons 
    {
        /// <summary>
        /// No member has an explicit value, so EmptyBtn is 0. Because 0 is also
        /// default(RadioButtons), an uninitialised field of this type reads as the empty
        /// placeholder.
        /// </summary>
        EmptyBtn,               /**< Placeholder for empty button. */
        RepeaterBtn,            /**< Repeater option of the repeater/direct switch. */
        ChannelMarkerBtn,       /**< Direct option of the repeater/direct switch. */
        AnalogCallBtn,          /**< Analog call option of the Analog/Tetra switch */
        PrivateCallBtn,         /**< Tetra private call option of the Analog/Tetra switch. */
        GroupCallBtn,           /**< Tetra group call option of the Analog/Tetra switch. */
        PrivateAlertBtn,        /**< Tetra private alert button. */
        GroupAlertBtn,          /**< Tetra group alert button. */
        EmergencyGroupCallBtn,  /**< Tetra emergency group call button. */
        EmergencyAckBtn,        /**< Tetra emergency call ack button. */
        EncryptionBtn,          /**< Encryption on/off switch button. */
        MonitorBtn,             /**< Monitor silent/normal switch button. */
        ZoneUpBtn,              /**< Zone up button. */
        ZoneDownBtn,            /**< Zone down button. */
        ModeUpBtn,              /**< Mode up button. */
        ModeDownBtn,            /**< Mode down button. */
        HomeBtn,                /**< Mode home button. */
        AllCallBtn,             /**< All call button. */
        ScanBtn,                /**< Scan on/off button. */
        PowerHighBtn,           /**< Set the power high of radio. */
        PowerLowBtn,            /**< Set the power low of radio. */
        SiteSelectBtn,          /**< Site select radio button. */
        RoamBtn,                /**< Roam on/off radio button. */
        SelectBtn,              /**< Select button. */
        MenuBtn,                /**< Menu button. */
        SMSBtn,                 /**< SMS button. */
        TelemetryBtn,           /**< Telemetry button. */
        PhoneInterconnectBtn,   /**< Phone interconnect button. */
        SecureKeySelectBtn,     /**< Secure key select button. */
        AutoKeySelectBtn,       /**< Auto key select button. */
        ReceiverQualifierControlBtn,    /**< Receiver qualifier control button. */
        SecureKeyIndexSelect,   /**< Secure key index select button. */
        RadioCheckBtn,          /**< Radio check button. */
        RadioDisableBtn,        /**< Radio disable button. */
        TextBtn,                /**< Text button. */
        RadioStatusBtn,         /**< Radio status button. */
        RemoteMonitorBtn,       /**< Remote monitor button. */
        PriorityBtn,            /**< Priority button. */
        Wildcard1Btn,           /**< Wildcard button 1. */
        Wildcard2Btn,           /**< Wildcard button 2. */
        MutingSecondaryReceiverBtn, /**< Muting secondary receiver button. */
        StarBtn,                /**< X star(*) key button. */
        PoundBtn,               /**< X pound(#) key button. */
        /// <summary>
        /// ZeroBtn through NineBtn are consecutive, so ZeroBtn plus a digit n from 0 to 9 gives
        /// that digit's member. For example, ZeroBtn + 7 is SevenBtn. Inserting or reordering
        /// members inside this run breaks that arithmetic.
        /// </summary>
        ZeroBtn,                /**< X 0 key button. */
        OneBtn,                 /**< X 1 key button. */
        TwoBtn,                 /**< X 2 key button. */
        ThreeBtn,               /**< X 3 key button. */
        FourBtn,                /**< X 4 key button. */
        FiveBtn,                /**< X 5 key button. */
        SixBtn,                 /**< X 6 key button. */
        SevenBtn,               /**< X 7 key button. */
        EightBtn,               /**< X 8 key button. */
        NineBtn,                /**< X 9 key button. */
        DoorIOPortBtn,          /**< Specific IO Port button, i.e. on REVO is for switching the door. */
        BulbIOPortBtn,          /**< Specific IO Port button, i.e. on REVO is for switching the light bulb. */
        OtherIOPortBtn,         /**< Specific IO Port button, i.e. on REVO is not known. */
        XTL5000Btn,             /**< XTL5000 emergency on/off switch button. */
        TetraModeBtn,           /**< Radio mode switch to Tetra Handportable mode button. */
        FullDuplexPrivateCallBtn,   /**< In Tetra private call, go full duplex private call button. */
        HalfDuplexPrivateCallBtn,   /**< In Tetra private call, go half duplex private call button. */
        StopCallBtn,            /**< In Tetra private call, stop call button. */
        AcceptBtn,              /**< In Call Setup Notification Window, accept button. */
        RejectBtn,              /**< In Call Setup Notification Window, reject button. */
        PhoneCallBtn,           /**< Phone call to mobile phone in National Network button. */
        IDENPrivateCallBtn,     /**< IDEN private call to mobile phone in National Network button */
        ACIMAdvancedBtn,        /**< It's the identifier of ACIM popup Advanced window */
        MichlolSetFreqBtn,      /**< Michlol set frequence for analog channel button */
        MichlolGetFreqBtn,      /**< Michlol get frequence for analog channel button */
        /// <summary>
        /// It follows the last real button, so its value equals the number of members before it,
        /// which is 68 as listed here. That makes it the count of real buttons. A new button must
        /// be declared above it, or the count no longer matches.
        /// </summary>
        TotalNumberOfButtons    /**< Keep it the last one, don't use it. */
    };

    /**
     * @brief The detail level of radio. The zero is the lowest level.
     *        The level is being increase with it goes up.<br>
     *        <b>Low Detail Level</b> : used in the MiniRadioPanel<br>
     *        <b>Moderate Detail Level</b> : used in the SmallRadioPanel<br>
     *        <b>Extended Detail Level</b> : used in the MiddleSizeRadioPanel<br>
     */
    public enum RadioDetailLevel 
    {
        /// <summary>
        /// The levels are 0, 1 and 2 in this order, so comparing two levels numerically tells which
        /// one shows more. For example, ExtendedDetailLevel &gt; ModerateDetailLevel is true.
        /// default(RadioDetailLevel) is LowDetailLevel.
        /// </summary>
        LowDetailLevel,     /**< The lowest detail level. */
        ModerateDetailLevel,/**< The moderate detail level. */
        ExtendedDetailLevel /**< The extended detail level, provides most of the radio functionality. */
    };

    /**
     * @brief This struct contains:<br>
     *          1. pictID: the picture id which current symbol is mapping to.<br>
     *          2. placeID: the symbol place in radio panel.<br>
     *          3. radioOPCode: the coresponding Radio OP Code of current symbol.<br>
     *          4. toShow: Indicates if this symbol, i.e. "DMO", must be shown in the radio panel or not.
     */
    public struct Symbol
    {
        /// <summary>
        /// Symbol is a struct, so assignment and passing by value copy it. Changing a copy, such as
        /// one returned by a List indexer, leaves the stored element unchanged. A default Symbol
        /// has every field zero or false.
        /// </summary>
        public Int32 pictID;    /**< The picture id which current symbol is mapping to. */
        public Int32 placeID;   /**< The symbol place in radio panel. */
        /// <summary>
        /// As a Byte, the code is limited to the range 0 through 255.
        /// </summary>
        public Byte radioOPCode;/**< The corresponding Radio OP Code of current symbol. */
        /// <summary>
        /// The default value is false, so a symbol stays hidden unless this flag is set explicitly.
        /// </summary>
        public Boolean toShow;  /**< Indicates if this symbol, i.e. "DMO", must be shown in the radio panel or not. */
    };

}
