/*
 * Declares plain value types whose only job is to fix a byte-for-byte layout, so the interop
 * marshaler can copy each one to or from a native buffer. Larger messages are built by nesting. A
 * header struct (SSRNCHeader or sRadioCtrlHeader) comes first, usually followed by an sMsgsVer and
 * then a payload struct declared here. Text and arrays are inline buffers of fixed size rather
 * than references. The only contract is field order and width: reordering, retyping or resizing
 * any field moves every later offset for the peer that reads the bytes.
 */
namespace LordaFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack = 1 removes all alignment padding. The fixed fields here total 2+1+20+20+24+4+1 = 72
    /// bytes, so radioDetails starts at offset 72.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct resourceData
    {
        public ushort uniqueId;

        public byte mode;

        /// <summary>
        /// ByValTStr embeds the text inline. Under the default Ansi character set each character
        /// takes one byte, and the marshaler keeps one byte for the terminating zero, so SizeConst
        /// 20 carries at most 19 characters and cuts longer text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string psap_name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string name_extension;

        public uint ip;

        public byte deviceType;

        public ResourceRadioDetails radioDetails;
    }

    /// <summary>
    /// Repeats the first six fields of resourceData in the same order and widths, with speach_mode
    /// in the place of mode, for 71 bytes. It has no deviceType or radioDetails.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct resourceDataForConf
    {
        public ushort uniqueId;

        public byte speach_mode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string psap_name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string name_extension;

        public uint ip;
    }

    public struct sAlarmEmergAdditionalDataForIPDS
    {
        public byte radioType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string size;
    }

    public struct sAlarmEmergAdditionalDataForACIM
    {
        public byte radioType;

        public sAcimAlarmEmergAdditionalData acimData;
    }

    /// <summary>
    /// Four bytes: group at offset 0 and type at offset 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sFreeFormatGrType
    {
        public ushort group;

        public ushort type;
    }

    /// <summary>
    /// Twelve bytes made of three consecutive 4-byte values, with no padding between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sBoardIpData
    {
        public uint board_IP;

        public uint netmask;

        public uint gateway;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sFreeBoardIDMsg
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer thisMsgVer;

        /// <summary>
        /// With Pack = 1, freeBoardID follows this one-byte flag directly, at an odd offset inside
        /// the payload.
        /// </summary>
        public byte rqstFlag;

        public ushort freeBoardID;

        public short errType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sBoardIdMsg
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer thisMsgVer;

        /// <summary>
        /// Each soft board ID is preceded by its own one-byte in-use marker. There are two such
        /// pairs, current and requested, after the burned ID.
        /// </summary>
        public byte requestFlag;

        public ushort burnedBoardID;

        public byte currentSoftBoardIdInUse;

        public ushort currentSoftBoardID;

        public byte requestedSoftBoardIdInUse;

        public ushort requestedSoftBoardID;

        public short errorType;

        /// <summary>
        /// Sixteen bytes hold at most 15 characters plus the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string humanInitiatorName;
    }

    /// <summary>
    /// Thirty-five bytes in all: 1+1+20+1+1+1+10, so type sits at offset 22.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAuxIOData
    {
        public byte port_id;

        public byte direction;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string alias;

        public byte type;

        public byte severity_level;

        public byte operationLevel;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    }

    /// <summary>
    /// A 6-byte prefix (4-byte guIP, 2-byte guId) precedes the full 35-byte sAuxIOData. That places
    /// auxIOData at offset 6 and makes the struct 51 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAuxIODataExt
    {
        public uint guIP;

        public ushort guId;

        public sAuxIOData auxIOData;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    }

    /// <summary>
    /// Eleven bytes: three state bytes followed by 8 spare bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAuxIOState
    {
        public byte portId;

        public byte direction;

        public byte state;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }

    /// <summary>
    /// A worked packing example: with Pack = 1, msgSeqNum sits at offset 2 and the struct is 14
    /// bytes. Default alignment would move msgSeqNum to offset 4 and make the struct 16 bytes,
    /// which the peer would misread.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAckMsgInfo
    {
        public byte groupID;

        public byte msgID;

        public uint msgSeqNum;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }

    /// <summary>
    /// Three 20-byte text fields lie back to back, so the two index bytes fall at offsets 60 and
    /// 61, for 62 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sEmergVoiceStr
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string user_name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string remote_user_name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string id_str;

        public byte localLgclIx;

        public byte remLgclIx;
    }

    /// <summary>
    /// Thirty-three bytes. timeStamp starts at offset 5, right after the one-byte conferenceFlag,
    /// and initiatorUserName occupies offsets 9 to 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sConAdditionalData
    {
        public ushort myUniqueId;

        public ushort remUniqueId;

        public byte conferenceFlag;

        public uint timeStamp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string initiatorUserName;

        public byte myResLgclIx;

        public byte remResLgclIx;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sBSIConData
    {
        public ushort resId;

        public byte resLgclIx;

        public uint timeStamp;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string spare;

        /// <summary>
        /// The 1025-byte buffer carries up to 1024 characters. It starts at offset 30, making the
        /// struct 1055 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
        public string bsiResURI;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDaGuConnectionErrMsg
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer msgVer;

        /// <summary>
        /// Only the same-IP reason is embedded here. sDaGuConnErrReasonOtherVerConnected is not
        /// part of this message's layout.
        /// </summary>
        public byte daGuTcpConnectionError;

        public sDaGuConnErrReasonSameIp sameIpReason;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    }

    /// <summary>
    /// The phone and BSI audio recognition blocks use the same sAudioRecognitionSettings type, so
    /// both have the same width and field order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDirPhBsiToRadio
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phoneName;

        public byte spare_c;

        public byte freeAcceptBSI;

        public byte spare_d;

        public sPhToRadioAuthorization authorisationConfig;

        public sAudioRecognitionSettings phoneAudioRecognition;

        public sAudioRecognitionSettings bsiAudioRecognition;

        public sModifyRadioAudioGains audioGains;

        public byte flags;

        /// <summary>
        /// Each timing and interval value is a single unsigned byte, limited to 0–255. A larger
        /// value cannot be expressed without widening the field, which would shift every later
        /// offset.
        /// </summary>
        public byte max_call_time;

        public byte ph2r_ptt_press_timeout;

        public byte ph2r_start_silence_timeout;

        public byte ph2rad_go_ahead_sig_period_interval;

        public byte ph2rad_over_the_air_sig_period_interval;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 22)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sBSIPatchMinInfo
    {
        /// <summary>
        /// One index byte, then a 1025-byte name holding up to 1024 characters, for 1026 bytes in
        /// all.
        /// </summary>
        public byte lineIx;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
        public string bsiName;
    }

    /// <summary>
    /// The four channel blocks share one type. A block's position alone (internal, handset,
    /// headset, external) tells which channel it describes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudio_Settings_IPDS
    {
        public ushort uniqueId;

        public short errType;

        public sAudioSettingsPerChnl internalCh;

        public sAudioSettingsPerChnl handsetPh;

        public sAudioSettingsPerChnl headset;

        public sAudioSettingsPerChnl external;

        public byte activeInputChnl;

        public byte activeOutpChannel;

        public byte intSpeakerOn;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;
    }

    /// <summary>
    /// Follows the usual framing: message header, then version, then the settings payload.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudio_Settings_IPDS_Msg
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer thisMsgVer;

        public sAudio_Settings_IPDS settings;
    }

    /// <summary>
    /// Pairs an sRadioCtrlHeader with one payload. The other CtrlMsg and ParamsMsg wrappers in this
    /// namespace follow the same two-part pattern.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroConfigModeCtrlMsg
    {
        public sRadioCtrlHeader header;

        public sAstroConfigurModeMsg astroConfigurModeMsg;
    }

    /// <summary>
    /// Seventy bytes: msgSeqNum at offset 1, configuration_mode at offset 5, then 64 spare bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroConfigurModeMsg
    {
        public byte from_DA;

        public uint msgSeqNum;

        public byte configuration_mode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sp_spare;
    }

    /// <summary>
    /// Thirty-four bytes: 6 leading bytes, the 16-byte encryption block at offset 6, then 2+4+4+2.
    /// The individual IDs are 32-bit, but the group ID is only 16-bit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroCallParams
    {
        public byte from_DA;

        public uint msgSeqNum;

        public byte incomingCall;

        public sAstroEncryptedParameters encrypted;

        public ushort acim_channel;

        public uint source_individual_id;

        public uint target_individual_id;

        public ushort target_group_id;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroCallParamsMsg
    {
        public sRadioCtrlHeader header;

        public sAstroCallParams astroCallParams;
    }

    /// <summary>
    /// Three hundred thirty bytes. param holds up to 255 characters and begins at offset 10, after
    /// the two 16-bit tone values.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroDualToneMsg
    {
        public byte from_DA;

        public uint msgSeqNum;

        public byte incomingCall;

        public ushort ft1;

        public ushort ft2;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string param;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sp_spare;
    }

    /// <summary>
    /// Four bytes, with encKeyNum at offset 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroEncryptedParamConfig
    {
        public byte AutoKeyMode;

        public byte encKeyIndex;

        public ushort encKeyNum;
    }

    /// <summary>
    /// Six bytes. It is laid out differently from sAstroEncryptedParamConfig, and both shapes are
    /// carried side by side in sAdditionalRadioAdvancedFields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroEncryptedParamConfigNew
    {
        public byte encrEnabled;

        public ushort codedFreq;

        public ushort clearFreq;

        public byte controlMode;
    }

    /// <summary>
    /// Sixteen bytes. The four settings AutoKeyMode, encKeyIndex, encKeyNum and MultiKeyMode are
    /// each followed later by a _change_flag byte, declared in the same order as the settings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroEncryptedParameters
    {
        public byte encryptedFlag;

        public byte AutoKeyMode;

        public byte encKeyIndex;

        public ushort encKeyNum;

        public byte MultiKeyMode;

        public byte AutoKeyMode_change_flag;

        public byte encKeyIndex_change_flag;

        public byte encKeyNum_change_flag;

        public byte MultiKeyMode_change_flag;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    }

    public struct sACIMData
    {
        public byte msgType;

        public byte isIncomingCall;

        public sAstroEncryptedParameters encrypted;

        public ushort frequency;

        public ulong source_individual_id;

        public ulong target_individual_id;

        public ushort target_group_id;
    }

    /// <summary>
    /// Eighty-one bytes. The command text holds up to 79 characters after the one-byte ID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sATCmdFormatBuff
    {
        public byte msg_id;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string buff;
    }

    /// <summary>
    /// Ten bytes: a 16-bit frequency, then two 32-bit IDs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAcimAlarmEmergAdditionalData
    {
        public ushort frequency;

        public uint source_individual_id;

        public uint talkgroup_id;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAcimDualTonesTableCtrlMsg
    {
        public sRadioCtrlHeader header;

        public sAstroDualToneMsg dualTonesTable;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAcpData
    {
        public long acp_ip;

        public short acp_port;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }

    /// <summary>
    /// Eighty-three bytes: userName begins at offset 3, after the source byte and the 16-bit ID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sActionInitiatorData
    {
        public byte appSrc;

        public ushort initiatorId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAdditionalBsiInfo
    {
        public SessionParam bsiCall;

        public ushort bsiRTCPKeepAliveInterval;

        public ushort bsiRTCPKeepAliveTimeout;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAdditionalRadioAdvancedFields
    {
        public byte seq5_araf_masks;

        public byte trnsToRcvTransitionMode;

        public byte ignore_rcvd_voice_timeout_cor;

        public sMCC7500ConfigData mcc7500Data;

        public byte astroDIUTPReceiveCallInterval;

        /// <summary>
        /// A 16-bit timeout, so its range is 0–65535 in the receiver's unit.
        /// </summary>
        public ushort statToneAbsenceTimeout;

        /// <summary>
        /// The 4-byte older-shaped encryption config comes first, and the 6-byte
        /// sAstroEncryptedParamConfigNew follows after sqmEvaluationDelay. Both occupy their slots
        /// whichever one the receiver reads.
        /// </summary>
        public sAstroEncryptedParamConfig astroEncr;

        public ushort sqmEvaluationDelay;

        public sAstroEncryptedParamConfigNew astroEncrNew;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string spare_char;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAdditionalRtpConfig
    {
        public byte rtpDtmfPayloadTypeUse;

        public byte rtpDtmfPayloadType;
    }

    /// <summary>
    /// Six bytes. avg_voice_value is the only 16-bit field, at offset 3, and is followed by one
    /// byte of hold time.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAgcMicParam
    {
        public byte mic_on_flag;

        public byte low_limit;

        public byte high_limit;

        public ushort avg_voice_value;

        public byte hold_time_duration;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAliasDbListByResRprtMsg
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer thisMsgVer;

        /// <summary>
        /// Table bounds are single bytes, limiting them to 0–255.
        /// </summary>
        public byte tableStart;

        public byte tableEnd;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;

        public ushort resNum;

        /// <summary>
        /// Written inline as exactly 120 element slots after resNum, so this array adds 120 times
        /// the element size to the message.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 120, ArraySubType= UnmanagedType.Struct)]
        public sRadioPhBookInfoPerResource[] resFileParams;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAppHighMsgVersionReport
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer msgVer;

        /// <summary>
        /// Two version records travel back to back: the message's own version, then maxMsgVer.
        /// </summary>
        public sMsgsVer maxMsgVer;

        public byte remoteDaFlag;

        public byte DASubType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        public VersionData applicationVerData;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string spare;
    }

    /// <summary>
    /// Identical to the 34-byte sAstroCallParams with one trailing callType byte, for 35 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroNextCallParams
    {
        public sAstroCallParams astroCall;

        public byte callType;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAstroNextCallParamsMsg
    {
        public sRadioCtrlHeader header;

        public sAstroNextCallParams astroCallParamsSettings;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudioHistMsg
    {
        public SSRNCHeader msgHeader;

        public ushort uniqueId;

        /// <summary>
        /// These three fields repeat the order and widths of sAudioHistSettings inline, so these 5
        /// bytes match that struct exactly.
        /// </summary>
        public byte startFlag;

        public ushort beginTime;

        public ushort duration;

        public byte logicalRadioIx;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudioHistMsgAck
    {
        public SSRNCHeader msgHeader;

        public ushort uniqueId;

        public sAudioHistSettings settings;

        /// <summary>
        /// Signed byte, so error codes range from -128 to 127.
        /// </summary>
        public sbyte errorType;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudioHistMsgAckVer2Sub0
    {
        /// <summary>
        /// The whole earlier ack layout comes first, so the first bytes here match sAudioHistMsgAck
        /// and the new fields only append to it.
        /// </summary>
        public sAudioHistMsgAck oldMsg;

        public byte logicalRadioIx;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudioHistSettings
    {
        public byte startFlag;

        public ushort beginTime;

        public ushort duration;
    }

    /// <summary>
    /// Eight bytes: two 2-byte DTMF strings, a 16-bit threshold, then two single bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudioRecognParams
    {
        public sDtmfAudioRecognParams dtmfParam;

        public ushort energyThreshold;

        public byte vadThreshold;

        public byte spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudioRecognitionSettings
    {
        public byte audioRecognitionMode;

        public byte volume;

        public sAudioRecognParams param;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAudioSettingsPerChnl
    {
        public ChannelAudioParam audioParam;

        public byte useAGC;

        public ChannelAGCParam agcParam;

        public equalizerInit_Info eqParam;

        public byte sqm_upper_band_gain;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAutoDialModeUpdateMsg
    {
        public byte state;

        public byte reportFlag;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sAutoNegotiationSettings
    {
        public byte inUse;

        public byte autoNegotValue;
    }

    /// <summary>
    /// Forty-two bytes. The period is a 32-bit count at offset 6, after the state byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sCHMarkerParams
    {
        public byte from_DA;

        public uint msgSeqNum;

        public byte state;

        public uint time_period_in_sec;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sCHMarkerParamsMsg
    {
        public sRadioCtrlHeader header;

        public sCHMarkerParams chMarkerParams;
    }

    /// <summary>
    /// One hundred forty-nine bytes: a 4-byte address, a status byte, a 16-byte name and 128 spare
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sChatDispatcherDetails
    {
        public uint ipAddress;

        public byte dispatcherStatus;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sChatMessageMsg
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer msgVer;

        public uint msgSeqNum;

        public uint ipAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        /// <summary>
        /// Carries up to 1023 characters. Conversion uses the Ansi code page, so characters outside
        /// it do not arrive unchanged.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string message;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
        public string spare;
    }

    /// <summary>
    /// sConfRecAudio and sCtrlRecAudio both end in sRecAudioParams. They differ only in what
    /// follows the header: two 16-bit IDs here, and one media byte in sCtrlRecAudio.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sConfRecAudio
    {
        public SSRNCHeader msgHeader;

        public ushort BridgeId;

        public ushort MemberId;

        public sRecAudioParams audioParams;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sCtConnectIdentifyMsg
    {
        public SSRNCHeader msgHeader;

        public sMsgsVer thisMsgVer;

        public byte rqstFlag;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        /// <summary>
        /// Each credential field has its own spare block after it. pinText therefore starts 36
        /// bytes after userName, and errType starts 52 bytes after pinText.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare_userName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string pinText;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 36)]
        public string spare_pinText;

        public short errType;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sCtrlRecAudio
    {
        public SSRNCHeader msgHeader;

        public byte fMedia;

        public sRecAudioParams audioParams;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDaGuConnErrReasonOtherVerConnected
    {
        public sMsgsVer verConnected;

        public byte dasNumber;

        /// <summary>
        /// Always eight inline descriptor slots of 16+4+1 = 21 bytes each, 168 bytes in all.
        /// dasNumber is carried separately in the preceding byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.Struct)]
        public sDaGuConnErrReason_DaDescr[] daDescr;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDaGuConnErrReasonSameIp
    {
        public sGU_User otherUserData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDaGuConnErrReason_DaDescr
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        public uint dispatcherIP;

        public byte DASubType;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDonorRedundantAlarmData
    {
        public byte mainNodeFlag;
    }

    /// <summary>
    /// Holds the largest buffer in this namespace: 4000 bytes, carrying up to 3999 characters. The
    /// 16-bit buffLen beside it can express values up to 65535.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDTMFBuffInputMsg
    {
        public SSRNCHeader msgHeader;

        public byte line;

        public ushort buffLen;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4000)]
        public string buff;
    }

    /// <summary>
    /// Five bytes. The 16-bit ping timeout sits at offset 3, after three flag bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDisconNonAnsweringConSettings
    {
        public byte disconNoAnswerSettingsExist;

        public byte disconSWOnlyOnNoAnsTimeout;

        public byte disconGUOnNoAnswerPingFlag;

        public ushort disconGUOnNoAnswerPingTimeout;
    }

    /// <summary>
    /// Each 2-byte field fits a single character plus the terminating zero.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sDtmfAudioRecognParams
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string dtmfPressData;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string dtmfReleaseData;
    }

    /// <summary>
    /// sEmergIdStrForDA and sEmergIdStrForIPDS share their first 45 bytes (1+4+1+20+1+2+16) and
    /// differ only in the moreData type. The two fields after moreData therefore sit at offsets
    /// that depend on that type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sEmergIdStrForDA
    {
        public byte rqstFlag;

        public uint msgSeqNum;

        public byte emerState;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string id_str;

        public byte stop_src;

        public ushort wsUniqueId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        public sAlarmEmergAdditionalDataForACIM moreData;

        public byte initiatorAppType;

        public ushort initiatorResourceId;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sEmergIdStrForDACtrlMsg
    {
        public sRadioCtrlHeader header;

        public sEmergIdStrForDA emerToDA;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sEmergIdStrForIPDS
    {
        public byte rqstFlag;

        public uint msgSeqNum;

        public byte emerState;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string id_str;

        public byte stop_src;

        public ushort wsUniqueId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        public sAlarmEmergAdditionalDataForIPDS moreData;

        public byte initiatorAppType;

        public ushort initiatorResourceId;
    }

    /// <summary>
    /// Two bytes: main version first, then sub version.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sFPGAVer
    {
        public byte fpgaVerMain;

        public byte fpgaVerSub;
    }
}
