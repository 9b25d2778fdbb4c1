/*
 * Message groups, message ids, ports and type codes of the protocol between the DA, the management
 * application (MMC) and the voter cards. The receiving and the sending code name the same numbers
 * with different enums; a message sent under one name has the value its handler reads under
 * another, and the ids that share one switch stay distinct. Where LordaFen's MI*Constants give a
 * number (indications 31 to 37, user logon 18 to 21, radio commands 134 and 135) it is kept.
 */
namespace LordaFen
{
    #region Message groups

    /// <summary>Groups the UDP handler dispatches itself; 0 is the radio intercom group.</summary>
    public enum EMMessageGroup : byte
    {
        RADIO_REMOTE_CONTROL_GROUP = 2,
        USER_LOGIN_GROUP = 4,
        INDICATION_GROUP = 0x0b,
    }

    /// <summary>Groups of the message handler; the UDP handler passes on what it does not handle.</summary>
    public enum GroupIdsSrc : byte
    {
        RI_GROUP_CONNECTION = 0,
        RI_GROUP_RADIO_REMOTE_CONTROL = EMMessageGroup.RADIO_REMOTE_CONTROL_GROUP,
        RI_GROUP_ROUTING_DATA = 3,
        RI_GROUP_RADIO_USER_LOGON = EMMessageGroup.USER_LOGIN_GROUP,
    }

    /// <summary>Groups of the messages the DA sends to a voter card.</summary>
    public enum eGroupId : byte
    {
        RADIO_INTERFACE = GroupIdsSrc.RI_GROUP_RADIO_REMOTE_CONTROL,
        VG_CONFIG_MGR = GroupIdsSrc.RI_GROUP_RADIO_USER_LOGON,
    }

    public enum radioGroupID : byte
    {
        RI_GROUP_CONNECTION = GroupIdsSrc.RI_GROUP_CONNECTION,
    }

    #endregion

    #region Radio intercom group (0)

    /// <summary>Messages of the connection group handled by the message handler.</summary>
    public enum FromProcMsgIds : byte
    {
        CONNECT_ONE_TO_ONE = 1,
        DISCONNECT_ONE_FROM_ONE = 2,
        SINGLE_PTT_IN_VOTER_NODE = 3,
    }

    /// <summary>Requests of the management application, in the same switch as FromProcMsgIds.</summary>
    public enum MMCInitatedMsgIds : byte
    {
        MMC_CONNECT_ONE_TO_ONE_REQUEST = 4,
        MMC_OPEN_PROFILER = 5,
    }

    /// <summary>Connection group as the UDP handler reads it: a transport frame wraps a connect or a disconnect.</summary>
    public enum EMRadioIntercom : byte
    {
        CONNECT_ONE_TO_ONE = FromProcMsgIds.CONNECT_ONE_TO_ONE,
        DISCONNECT_ONE_TO_ONE = FromProcMsgIds.DISCONNECT_ONE_FROM_ONE,
        CONNECT_TRANSPORT = 6,
        PROCEDURE_CONNECT = 7,
        PROCEDURE_DISCONNECT = 8,
    }

    /// <summary>Connection group messages as the DA builds them.</summary>
    public enum GroupRIMessageIds : byte
    {
        MSG_CONNECT_ONE_TO_ONE = FromProcMsgIds.CONNECT_ONE_TO_ONE,
        MSG_DISCONNECT_ONE_FROM_ONE = FromProcMsgIds.DISCONNECT_ONE_FROM_ONE,
        MSG_RESOURCE_CONNECTION_REPORT = 9,
    }

    /// <summary>The transport frame that carries a connect or a disconnect.</summary>
    public enum radioGroupRIMessageIds : byte
    {
        MSG_CONNECT_ONE_TO_ONE = EMRadioIntercom.CONNECT_TRANSPORT,
    }

    #endregion

    #region Radio remote control group

    public enum EMRadioRemoteCommands : byte
    {
        RADIO_REMOTE_CONTROL = 1,
        ADMINISTRATIVE_REMOTE_CONTROL = 2,
    }

    public enum ControlLineMsgIds : byte
    {
        RADIO_CTRL = EMRadioRemoteCommands.RADIO_REMOTE_CONTROL,
    }

    /// <summary>Reports of a voter card, in the same switch as ControlLineMsgIds.</summary>
    public enum RICivilMsgIds : byte
    {
        RR_VOTER_NODE_SQM_AND_LEDS = 3,
        RR_VOTER_CONFIGURATION = 4,
        RR_VOTER_NODE_STATUS = 5,
        ALL_VOTER_NODES_STATUS = 6,
        RADIO_ALARM_REASON = 7,
        VOTER_INFO = 8,
    }

    /// <summary>Messages the DA sends to a voter card; a voter select is answered by a configuration report.</summary>
    public enum eRadioMsgIds : byte
    {
        REMOTE_CNTRL = EMRadioRemoteCommands.RADIO_REMOTE_CONTROL,
        VOTER_SELECT = RICivilMsgIds.RR_VOTER_CONFIGURATION,
        RENEW_REQ_MSG = 9,
        VOTER_NODE_ALARM_ACK = 10,
    }

    /// <summary>Commands of a radio control message (MBConstants.RADIO_PROFILER_CMD, MMC_PROTOCOL_CHANGE).</summary>
    public enum eRadioCtrlCmd : byte
    {
        RD_MMC_PROFILER_REMOTE_PARAMS = 134,
    }

    public enum EMRemoteCommands : byte
    {
        MMC_PROTOCOL_CHANGE = 135,
    }

    public static class MBProtocolInterface
    {
        public enum MMCEvents : byte
        {
            MMC_REPORT_MESSAGE = 1,
        }
    }

    public static class MMData
    {
        public enum MMCProtocolOpcodes : byte
        {
            MMC_ASTRO_AMS = 2,
        }
    }

    public enum E_MMC_TETRA_MIMIC_PROTOCOL_TYPE : byte
    {
        TETRA_MMC_MIMIC_TYPE_APX_SMARTNET = 1,
    }

    public enum eRequestFlag : byte
    {
        REQ_MIMIC_ACTIVE = 1,
    }

    public enum eFailureDirection : byte
    {
        REQ = 1,
    }

    public enum eDeviceDestinationType : byte
    {
        MMC = 1,
    }

    /// <summary>Profiler statistics types: launch-time delay and Tx loss per node, Rx link delay and Rx loss per voter.</summary>
    public enum DaProfilerStatisticsType : byte
    {
        MMC_STATISTICS_PACKET_DELAY = 0,
        MMC_STATISTICS_RX_VNODE_LINK_DELAY = 1,
        MMC_STATISTICS_TX_PACKET_LOST = 2,
        MMC_STATISTICS_RX_PACKET_LOST = 3,
    }

    #endregion

    #region Routing data, user logon and indications

    public enum RadioRouting : byte
    {
        LOAD_CHANNELS_CLUSTER = 1,
        VOTER_NODE_LIST = 2,
    }

    /// <summary>User logon messages (MIUserLogonConstants): the card's answer, its request and the pushed credentials.</summary>
    public enum EMUserLogin : byte
    {
        CT_CONNECT_IDENTIFY = 19,
        DS_CONNECT_IDENTIFY_RQST = 20,
        CTS_CONNECT_IDENTIFY = 22,
    }

    public enum UserLogonMegIds : byte
    {
        CT_CONNECT_IDENTIFY_RQST = 18,
    }

    public enum eVgConfigCtrl : byte
    {
        CT_CONNECT_IDENTIFY = EMUserLogin.CT_CONNECT_IDENTIFY,
        DA_CONNECT_IDENTIFY = 21,
    }

    /// <summary>Positions of the accepted and the rejected handle in the login wait array.</summary>
    public enum eEventType
    {
        UserLoginAccepted = 0,
        UserLoginRejected = 1,
    }

    public enum EMIndications : byte
    {
        TALK_PATH_VALIDY_CHECK = 31,
        VGU_REPEAT_STATUS_DATA_e = 34,
        VGU_SW_VERSION_DATA_e = 35,
        VGU_STATUS_DATA_e = 36,
        VGU_STATUS_STEERING_DATA_e = 37,
    }

    public enum EMTVCheckError : sbyte
    {
        TV_CHECK_ERR_SIDE_UNKNOWN = 1,
    }

    public enum EMTVCheckOneSided : sbyte
    {
        TV_CHECK_ONE_SIDED_GATEWAY_TO_RCM = 1,
        TV_CHECK_ONE_SIDED_GATEWAY_TO_GATEWAY = 2,
        TV_CHECK_ONE_SIDED_GATEWAY_TO_MOBILE = 3,
        TV_CHECK_ONE_SIDED_GATEWAY_TO_APEX_MOBILE = 4,
        TV_CHECK_ONE_SIDED_GATEWAY_TO_BC_CHANNEL = 5,
    }

    public enum eMsgVersion : short
    {
        MAJOR = 1,
        MINOR = 0,
    }

    #endregion

    #region Ports

    /// <summary>
    /// The last byte of a send names the destination port; MBCommunication turns each of these
    /// ids into a port number.
    /// </summary>
    public enum UDPPorts : byte
    {
        SYSTEM_PORT = 1,
        CONTROL_PORT = 2,
        RADIO_PORT = 3,
    }

    public enum PORT_NUMBER : byte
    {
        SSRNC_PRT = 4,
        RESEND_PORT = 5,
    }

    public enum IpHeaders : byte
    {
        eUIH_MSGID = 6,
    }

    public enum eRdAddr : byte
    {
        RD_NUM_4 = 7,
    }

    #endregion

    #region Connections

    public enum ConnectionParticipationFlag : byte
    {
        REMOVE = 0,
        ADD = 2,
    }

    public enum EffectiveConnectionValues : byte
    {
        EFFECTIVE_CONNECTION_VALUE_NO_EFFECTIVE_CONNECTION = 0,
        EFFECTIVE_CONNECTION_VALUE_EFFECTIVE_CONNECTION = 1,
    }

    public enum AcknowledgeMessageSendingType : byte
    {
        ACK_MSG_REQUEST_TYPE_DONT_SEND = 0,
        ACK_MSG_REQUEST_TYPE_FORCE_SEND = 1,
    }

    public enum MsgToWSS_RequestFlag : byte
    {
        RI_MSG_RQST_FALG_ADD_PART = 1,
        RI_MSG_RQST_FALG_CONNECT = 2,
    }

    public enum SpeechStartModeConst : byte
    {
        SPEECH_START_MODE_NONE = 0,
        SPEECH_START_MODE_R1 = 1,
        SPEECH_START_MODE_R2 = 2,
    }

    public enum McastConTypes : byte
    {
        RI_SESSION_TYPE_RADIO = 1,
    }

    public enum UserModes : byte
    {
        MsgInitiator = 1,
        MsgRecipient = 2,
        MsgRecipient3rdParty = 3,
    }

    public enum MsgTargetAppType : byte
    {
        MSG_TARGET_APP_TYPE_MMC = 1,
        MSG_TARGET_APP_TYPE_WSTRANS = 2,
    }

    public enum EnumMsgSrcDest : byte
    {
        REG = 1,
        RD = 2,
        ExternalApplication = 3,
    }

    /// <summary>Talk path state set by a good validity check answer.</summary>
    public enum EMDeviceStates : byte
    {
        CONNECTED = 3,
    }

    public enum LogicalIndexValue : byte
    {
        INVALID_LOGICAL_RADIO_INDEX = 0xff,
    }

    #endregion

    #region Device and DA types

    /// <summary>Device types of a resource; a voter is a radio.</summary>
    public enum DeviceTypes : byte
    {
        Radio = 1,
        LocalLine = 2,
        SipExtension = 3,
    }

    public enum RsDeviceTypes : byte
    {
        RQ_TRP_RADIO = DeviceTypes.Radio,
        RQ_TRP_GSM_R_MOBILE = 4,
    }

    /// <summary>The DA types; this program is the MLC 8000 DA, and DaTypes and SystemType name it too.</summary>
    public enum eDAType : byte
    {
        MLC_8000_DA = 5,
    }

    public enum DaTypes : byte
    {
        NG9_1_1 = eDAType.MLC_8000_DA,
    }

    public enum SystemType : ushort
    {
        MLC8000DA = eDAType.MLC_8000_DA,
    }

    public enum VGUAuthenticationResult : byte
    {
        AUTHENTICATION_SUCCEEDED = 0,
        AUTHENTICATION_FAILED = 1,
    }

    /// <summary>String ids of LocalErrors.xml that the program asks for.</summary>
    public enum eTranslatedStringErrors
    {
        VGU_AUTHENTICATION_FAILURE = 170,
    }

    #endregion

    /// <summary>Enumerations of the MLC voter protocol.</summary>
    public static class MBEnums
    {
        public enum MB_DEVICE_TYPE : byte
        {
            DEVICE_RADIO_ANALOG = DeviceTypes.Radio,
            DEVICE_RADIO_DIGITAL = 6,
            DEVICE_RADIO_GROUP = 7,
        }

        public enum DA_TYPE : byte
        {
            DA_TYPE_VERSION_2_5 = 2,
        }

        /// <summary>A timer type of a talk path's MBTimer, after the MBInnerConstants timers.</summary>
        public enum DaTimeoutTypes : uint
        {
            DA_TIMEOUT_11_4_EXPECT_RADIO_STATUS = 12,
        }

        public enum DaSelectVoterFlag : byte
        {
            select_voter = 1,
        }

        public enum MB_LOG_LEVEL : byte
        {
            LOG_ERROR = 0,
            LOG_INFO = 2,
        }

        public enum MB_VOTER_CONSTANTS : byte
        {
            MAX_RESOURCES_PER_VOTER = 64,
        }

        /// <summary>Two-bit node states.</summary>
        public enum MBVoterNodeStatus : byte
        {
            VNODE_STATUS_DISABLED = 3,
            VNODE_STATUS_ENABLED = 1,
        }

        /// <summary>Two-bit audio directions.</summary>
        public enum MB_VOTER_AUDIO_DIRECTION : byte
        {
            AUDIO_DIRECTION_INACTIVE = 0,
            AUDIO_DIRECTION_RX = 1,
            AUDIO_DIRECTION_TX = 2,
            AUDIO_DIRECTION_RX_TX = 3,
        }

        public enum MB_VOTER_PROPRIETARY_ALARM : ushort
        {
            ALARM_ID_RADIO_FAILURE_RECOGNITION = 154,
        }

        public enum MB_INT_CONSTANTS
        {
            NUMBER_OF_LAUNCH_TIME_DELAY_INTERVALS = 13,
            NUMBER_OF_RX_LINK_DELAY_INTERVALS = 61,
        }
    }
}
