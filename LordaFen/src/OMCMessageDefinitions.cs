/*
 * Declares packed, sequential record layouts that the interop marshaler copies to and from raw
 * byte buffers, so managed code reads and writes the same fixed-size messages as the other nodes.
 * Every struct uses Pack = 1, so fields sit back to back in declaration order with no padding.
 * Most message records start with an SSRNCHeader and then their payload. Larger records embed
 * smaller ones inline, such as version blocks inside configuration reports, so resizing any inner
 * struct shifts the offsets of everything that embeds it. Strings are fixed ANSI character slots
 * and arrays are fixed inline runs, so every record has a constant size.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// The SessionParam block is laid out inline first and the extra fields start right after its
    /// last byte; with Pack = 1 the UInt16 threshold can land on an odd offset without any pad byte
    /// being inserted.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SessionParamForOMC
    {
        public SessionParam sessionParam;
        public byte DTX;
        public UInt16 threshold;
        public byte cng;
        public byte TRC;
    }
    /// <summary>
    /// The five fields pack to 4+4+2+4+4 = 18 bytes; with natural alignment, two pad bytes would
    /// follow the UInt16 jitter and the record would grow to 20, changing the wire layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SessionStatistics
    {
        public UInt32 totalRX;
        public UInt32 totalTX;
        public UInt16 jitter;
        public UInt32 maxRoundTripDelay;
        public UInt32 minRoundTripDelay;
    }
    /// <summary>
    /// After the header come 2+2+1 bytes of ids and index and then 19 reserved bytes, so action
    /// always sits 24 bytes past the end of the header, with mode right after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SetRadioLoopbackReqMsg
    {
        public SSRNCHeader msgHeader;
        public UInt16 target_rad_unique_id;
        public UInt16 initiator_unique_id;
        public byte target_rad_lgcl_idx;
        /// <summary>
        /// A ByValTStr field reserves exactly SizeConst bytes under the default ANSI character set;
        /// a longer string is cut short when written, and on read the text ends at the first zero
        /// byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
        public string spare;
        public byte action;
        public byte mode;
    }
    /// <summary>
    /// The id, the 4-byte address and the 20- and 24-byte name slots come first, so the embedded
    /// release and audio-key block always starts 2+4+20+24 = 50 bytes into the record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ShortGUReport
    {
        public UInt16 cardID;
        public UInt32 cardIP;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string PSAPName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string proxyName;
        public ReleaseVersAndAudioEncKeyInfo releaseVersAndAudioInfo;
    }
    /// <summary>
    /// conData is copied inline between connType and the 20 spare bytes, so its size decides where
    /// spare begins.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SipConReport
    {
        public SSRNCHeader msgHeader;
        public UInt16 resUniqueId;
        public byte connType;
        public CONNECT_SIP_DATA conData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }
    /// <summary>
    /// Nine UInt32 intervals make a fixed 36-byte block; it is embedded in SystemParameters, so
    /// adding or removing an interval moves every field that follows it there.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SipTimerInfo
    {
        public UInt32 first_retransmission_interval;
        public UInt32 max_retransmission_interval;
        public UInt32 response_timeout_interval;
        public UInt32 response_timeout_after_provisional_response_interval;
        public UInt32 response_timeout_after_ringing_response_interval;
        public UInt32 live_after_completed_interval_invite_tranzaction;
        public UInt32 live_after_completed_interval_tranzaction;
        public UInt32 max_live_interval;
        public UInt32 live_after_confirmed_interval;
    }
    /// <summary>
    /// Packs to 40+40+20+20+1+1+8 = 130 bytes, the last 8 coming from the four UInt16 fields of
    /// TerritorialResData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SsrnConfigUserDetails
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string userFullName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string userEmail;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phoneNum1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phoneNum2;
        public Byte pttPriority;
        public Byte userType;
        public TerritorialResData userLocation;
    }
    /// <summary>
    /// The short form puts the user name first and a single phone number last, so it is not a
    /// prefix of SsrnConfigUserDetails and must be read with its own layout; it totals
    /// 16+40+1+1+8+20 = 86 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SsrnConfigUserDetailsShort
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string userFullName;
        public Byte pttPriority;
        public Byte userType;
        public TerritorialResData userLocation;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phoneNum;
    }
    /// <summary>
    /// The header, a 16-character prefix and two UInt16 counts are followed by one 3200-byte text
    /// slot, so the record size stays the same however many users are reported.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SsrnUserListConfigMsg
    {
        public SSRNCHeader msgHeader;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userNamePrefix;
        public UInt16 actualUserNum;
        public UInt16 sentNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3200)]
        public string ssrnUsers;
    }
    /// <summary>
    /// The one-byte dev_type leaves uniqueId at an odd offset after the header, and Pack = 1 keeps
    /// it there. The trailing semicolons after the closing braces here and below are legal and add
    /// nothing to the layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Start_Stop_Play_Msg
    {
        public SSRNCHeader msgHeader;
        public byte dev_type;
        public UInt16 uniqueId;
        public byte mode;
        public byte duration;
    };
    /// <summary>
    /// The payload after the header is exactly one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Start_Stop_Play_State
    {
        public SSRNCHeader msgHeader;
        public byte state;
    };
    /// <summary>
    /// The two LocationData corners are laid out inline in this order, between the 2-byte id with
    /// its 20-byte name and the 64 reserved bytes at the end.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StateData
    {
        public UInt16 stateId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string stateName;
        public LocationData leftUpperCorner;
        public LocationData rightLowerCorner;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StateDataMsg
    {
        public SSRNCHeader msgHeader;
        public StateData stateData;
    }
    /// <summary>
    /// Sixteen signed 32-bit counters pack to 64 bytes. Each counter maps to a 4-byte slot by its
    /// position, not by its name, so the declaration order must match the sender's.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StatisticsData
    {
        public int rejectedCon;
        public int tcpRx;
        public int createCon;
        public int tcpTx;
        public int udpRx;
        public int udpTx;
        public int wantedCon;
        public int createDiscon;
        public int rejectedDiscon;
        public int wantedDiscon;
        public int rejectCreateConf;
        public int rejectDestroyConf;
        public int successCreateConf;
        public int wantedCreateConf;
        public int successDestroyConf;
        public int wantedDestroyConf;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StatisticsDataMsg
    {
        public SSRNCHeader msgHeader;
        public StatisticsData data;
    }
    /// <summary>
    /// The only payload after the header is the 2-byte radio id; the report form below adds the
    /// stop source and the requester details.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StopEmergencyMsg
    {
        public SSRNCHeader msgHeader;
        public UInt16 radioUniqueId;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct StopEmergencyReport
    {
        public SSRNCHeader msgHeader;
        public UInt16 radioUniqueId;
        public byte stop_src;                       // Stop source defined in StopEmergencySrcEnum
        public UInt16 wsUniqueId;                   // Radio unique-id - meaningfull only for stop_src_by_cancel_alert (5) or stop_src_start_stop_play_manual (6) or stop_src_start_stop_play_timer
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;                       // GW user name - meaningfull only for stop_src_by_cancel_alert (5) or stop_src_start_stop_play_manual (6) or stop_src_start_stop_play_timer
        /// <summary>
        /// These 4 spare bytes bring the payload after the header to 2+1+2+16+4 = 25 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    }
    /// <summary>
    /// The 6-byte SystemParamsVersion is followed by a single error byte, 7 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SysParamsInfo
    {
        public SystemParamsVersion version;
        public byte errorType;
    }
    /// <summary>
    /// The enable byte is followed by two 4-byte server addresses and then five DNSSiteInfo blocks;
    /// a reader finds each site only by its position, so the main, secondary and regional order
    /// must match the sender's.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemParamVer4DNS1RegAddition
    {
        public byte DNSEnabled;
        public UInt32 DNSServerIP1;
        public UInt32 DNSServerIP2;
        public DNSSiteInfo mainOMCSite;
        public DNSSiteInfo secOMCSite;
        public DNSSiteInfo mainSIPSite;
        public DNSSiteInfo secSIPSite;
        public DNSSiteInfo regionalSIPSite;
    };
    /// <summary>
    /// Several parameter blocks are copied inline in a fixed sequence, so the record's size is the
    /// sum of those blocks plus the single useIpSec byte, and resizing any of them moves every
    /// later field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemParameters
    {
        public SystemParamsVersion paramsVersion;
        public SipTimerInfo sipTimerParameters;
        public DefaultSessionParam sessionParam;
        public IKEPropData IKEProp;
        public SAPropData SAProp;
        public byte useIpSec;
        public SessionParam phoneSessionParam;
        public sQOS_param qosParam;
        public SSRNSitesParameters ssrnSites;
    };
    /// <summary>
    /// This struct and the next share the same leading moreSysInfo block and differ only in the DNS
    /// block that follows, so moreSysInfo sits at the same offset in both, but the DNS part must be
    /// read with the variant that matches the sender.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemParams1RegExtention_Ver4
    {
        public sSystemParamsExtentionAddition moreSysInfo;
        public SystemParamVer4DNS1RegAddition DNSInfo;
    };
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemParamsExtention_Ver4Sub0
    {
        public sSystemParamsExtentionAddition moreSysInfo;
        public SystemParamVer4DNS20RegAddition DNSInfo;
    }
    /// <summary>
    /// A fixed 6 bytes, a 2-byte id plus a 4-byte date; it is embedded in SysParamsInfo,
    /// SystemParameters and TargetVersions, so changing it resizes all of them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemParamsVersion
    {
        public UInt16 versionId;
        public UInt32 creationDate;
    }
    /// <summary>
    /// The inline ReleaseInfo is followed by 16 reserved bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemParamsVersionInfo
    {
        public ReleaseInfo sysParamsData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }
    /// <summary>
    /// After the header come the 4-byte time stamp, the two nested data blocks in this order and
    /// 128 reserved bytes that close the record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SystemPerfomanceMsg
    {
        public SSRNCHeader msgHeader;
        public UInt32 timeStamp;                        // Seconds since 1.1.1970
        public ConResourcesInfo conResInfoData;
        public OMCServerData servData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string spare;
    };
    /// <summary>
    /// Ids and names come first, then the nested location, group list and version blocks, then
    /// counters and addresses, and 124 reserved bytes at the end. TargetVersions alone takes 263
    /// bytes here, so any change inside it moves every field after versions.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TCPSWOnlyDispConfig
    {
        public UInt16 cardId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string cardName;
        public UInt16 resourceUniqueId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string resourceName;
        public CardTerrLocationData terrLocation;
        public ResourceGroupList groupList;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string systemParamsVerName;
        public UInt32 systemParamsVerDate;
        public TargetVersions versions;
        public UInt16 boardConnectionsNum;
        public byte phoneConnectionsNum;
        public byte PSTNRadioPatchesNum;
        public sMsgsVer boardMessagesVersion;
        public byte wsBSI;
        public byte BSIExternalConnectionsNum;
        public UInt32 lastRoutingTableTimestamp;
        public UInt32 guNetmask;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sipPhoneNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 124)]
        public string spare;
    }
    /// <summary>
    /// errorType here is a signed two-byte value, unlike the one-byte error field of
    /// SysParamsInfo, so the body starts two bytes after thisMsgVer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TCPSWOnlyDispConfigMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer thisMsgVer;
        public Int16 errorType;
        public TCPSWOnlyDispConfig swOnlyDispConfig;
    }
    /// <summary>
    /// The header, version and 2-byte error prefix are the same as in TCPSWOnlyDispConfigMsg, so
    /// those fields sit at the same offsets in both records before the bodies differ.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TCPSWOnlyDispModifyParamsMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer thisMsgVer;
        public Int16 errorType;
        public sSWOnlyDispatchModifyParameters swOnlyDispModifyParams;
    }
    /// <summary>
    /// cmd_flag decides which view of the union d holds. err_type follows d, so its offset depends
    /// on the size of the largest union member.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TLOOP_Msg
    {
        public SSRNCHeader msgHeader;
        public byte cmd_flag;
        public UInt16 source_uniqueId;
        public UInt16 dest_uniqueId;
        public TLOOP_Msg_data d;
        public sbyte err_type;
        /// <summary>
        /// This field has no access modifier and so is private, but it still fills the last bytes
        /// of the layout and is marshaled with the rest of the record.
        /// </summary>
        sTloopMcastStatAddition mcastStatAdd;
    };
    /// <summary>
    /// All three members start at offset 0, so they overlay the same bytes and the union is as
    /// large as its biggest member; only the member that matches cmd_flag holds meaningful data,
    /// and writing one overwrites the others.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    public struct TLOOP_Msg_data
    {
        [FieldOffset(0)] public sTloopExecData exec_data;    // cmd_flag = TLOOP_CMD_ENA_DIS
        [FieldOffset(0)] public sTloopStatData stat_data;    // cmd_flag = TLOOP_CMD_UPDATE_STAT  
        [FieldOffset(0)] public sTloopStatMcastListenerRqst mcastRqstData;
    };
    /// <summary>
    /// A 4-byte sequence number sits between the header and the inline RadioDBConfigData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TRC_DB_ConfigMsg
    {
        public SSRNCHeader msgHeader;
        public UInt32 msgSeqNum;
        public RadioDBConfigData configData;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TalkpathPacketRate
    {
        /// <summary>
        /// This header has no access modifier and is private, yet it still fills the first bytes of
        /// the layout, so remoteUniqueId starts right after it, just as in the Ver2Sub0 form.
        /// </summary>
        SSRNCHeader msgHeader;
        public UInt16 remoteUniqueId;                           // The other (remote) talkpath end terminal
        public UInt16 packetRate;                               // packets per second
    };
    /// <summary>
    /// The header, remote id and rate line up at the same offsets as in TalkpathPacketRate; a radio
    /// index and 50 reserved bytes are appended after them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TalkpathPacketRateVer2Sub0
    {
        public SSRNCHeader msgHeader;
        public UInt16 remoteUniqueId;                           // The other (remote) talkpath end terminal
        public UInt16 packetRate;                               // packets per second
        public byte logicalRadioIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string spare;
    }
    /// <summary>
    /// Packs to 20+4 bytes for the active release, four 52-byte VersionData blocks, the 6-byte
    /// SystemParamsVersion, one DB byte, a 20-character MAC text and a 4-byte address, for 263
    /// bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TargetVersions
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string active_release_name;
        public UInt32 active_release_date;
        public VersionData BSPVerData;
        public VersionData AppVerData;
        public VersionData DSPVerData;
        public VersionData SIPVerData;
        public SystemParamsVersion SysParamVerData;
        public byte GU_DBVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string MACAddress;
        /// <summary>
        /// The marshaler copies these bytes unchanged, so on a little-endian host the UInt32 value
        /// reads byte-reversed; System.Net.IPAddress(long) expects that network-ordered value and
        /// can take it directly.
        /// </summary>
        public UInt32 IPAddress; // address IP in network order
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TargetVersionsMsg
    {
        public SSRNCHeader msgHeader;
        public sbyte status;
        public TargetVersions data;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TargetVersionsRequestMsg
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// The only payload after the header is this 4-byte address.
        /// </summary>
        public UInt32 ip; // address IP in network order
    }
    /// <summary>
    /// A 2-byte id plus a 20-character name, 22 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TerrData
    {
        public UInt16 terrID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string terrName;
    }
    /// <summary>
    /// Four UInt16 ids make 8 bytes; this block is nested in the user details records and in
    /// TerritoryFilter, so its size feeds their offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TerritorialResData
    {
        public UInt16 PSAPID;
        public UInt16 countyID;
        public UInt16 regionID;
        public UInt16 orgID;
    }
    /// <summary>
    /// TerritoryFilter, TimeFilter and UserTypeFilter all start with a signed one-byte on field
    /// ahead of their criteria; for example, TimeFilter packs to 1+4+4 = 9 bytes and UserTypeFilter
    /// to 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TerritoryFilter
    {
        public sbyte on;
        public TerritorialResData terrData;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TimeFilter
    {
        public sbyte on;
        public UInt32 fromDate;
        public UInt32 toDate;
    }
    /// <summary>
    /// Six UInt32 values and 16 reserved bytes make 40 bytes; start_time and end_time are stored
    /// raw, with no conversion here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TxPacketLossStatistics
    {
        public UInt32 start_time;
        public UInt32 end_time;
        public UInt32 voice_packet_loss_counter;
        public UInt32 voice_packet_counter;
        public UInt32 packet_disorder_counter;
        public UInt32 voice_unexpected_packets_counter;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }
    /// <summary>
    /// A header-only message, so its size is exactly that of SSRNCHeader.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UpdateNotificationMsg
    {
        public SSRNCHeader msgHeader;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UpdateOmcMsg
    {
        public SSRNCHeader msgHeader;
        public UInt16 boardId;
        /// <summary>
        /// The same byte-order handling as TargetVersions.IPAddress applies to this network-ordered
        /// address.
        /// </summary>
        public UInt32 newOmcIp; // in network order
    }
    /// <summary>
    /// Two one-byte flags, 2 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UseSipOmcForConnect
    {
        public byte connectThroughOMC;
        public byte connectThroughSIP;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UserLoginMsg
    {
        public SSRNCHeader msgHeader;
        public sLoginData data;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UserLogoutMsg
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// The user name takes the same 16-character width used for user names in the other records
        /// here.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
    }
    /// <summary>
    /// Two 16-character fields, two single bytes and 11 spare bytes make 16+16+1+1+11 = 45 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UserPropForLocalMode
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string passwd;
        public byte propError;
        public byte userType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UserTypeFilter
    {
        public sbyte on;
        public byte userType;
    }
    /// <summary>
    /// 20 + 32 = 52 bytes, both text, so the date here is a string rather than the UInt32 values
    /// used by other records.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VersionData
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string version;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string date;
    }
    /// <summary>
    /// From msgHeader through priority the fields match VguStatusMsg in order and type, so code
    /// that reads only the short form finds those values at the same offsets; the extended bytes
    /// and 9 spare bytes follow.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VguStatusExtendedMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public UInt16 resourceId;
        public byte repeatState;                // boolean: true/false 
        public byte dynamicRepeatMode;          // 0 - none, enumVGUDynRepatModePrimary, enumVGUDynRepatModeBackup
        public byte priority;                   // 0 - medium , 1 - high
        public byte consoleType;                // enum from gsrc.x.7
        public byte digitalChannelNumber;       // the digital channel number to which the VGU belongs
        public byte votingMethod;               // voting method regarded to the shared talkgtoup voter, from gsrc.x.7 - Voter Algorithm Types.
        public byte voterType;                  // which shared talkgroup voter this dispatcher is sending to. Primary, backup, none.
        public byte StatisticsOnFlag;           // BOOL on/off
        public byte doSteering;                 // BOOL do/don't auto steer on announce
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VguStatusMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public UInt16 resourceId;
        public byte repeatState;                // BOOL
        public byte dynamicRepeatMode;          // 0 - none, enumVGUDynRepatModePrimary, enumVGUDynRepatModeBackup
        public byte priority;                   // 0 - medium , 1 - high 
    }
    /// <summary>
    /// After resourceId come the two single-byte steering fields, then the 32-character alias and
    /// 10 reserved bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VguSteeringMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public UInt16 resourceId;
        public byte steeringType;                                       // from manul steering: enumSteeringTypeNone, enumSteeringTypeRadio,
                                                                        //                      enumSteeringTypePatch, enumSteeringTypeDispatchGroup
                                                                        // from automatic on announce - enumSteeringTypeAuto
        public byte steeringIndex;                                      // for manual - radioIndex, patchIndex, dispatchGroupIndex
                                                                        // from automatic on announce - 0 if there is no steering, 1:3 if there is a valid steering table
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string steeringGroupAlias;                               // Received from PSAP for auto/manual.
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    }
    /// <summary>
    /// Packs to 2+244+4+4+4+4+2+4+16 = 284 bytes, where the delay array alone takes 244.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VnodeRxLinkDelayStatistics
    {
        public UInt16 vNodeId;
        /// <summary>
        /// ByValArray reserves exactly 61 UInt32 slots (244 bytes), so delays_array must be
        /// allocated with 61 elements before the record is marshaled out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61, ArraySubType = UnmanagedType.U4)]
        public UInt32[] delays_array;
        public UInt32 total_packets_received_count;
        public UInt32 packets_exceeding_max_delay_count;
        public UInt32 start_time;
        public UInt32 end_time;
        public UInt16 link_delay_threshold;
        public UInt32 node_link_delay_standard_deviation;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }

    /// <summary>
    /// Here silence_ms is a single byte (0-255) and is followed by a 2-byte sampleDuration; with
    /// its spare bytes the record packs to 1+1+1+2+1+2 = 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VoterResourceRadioDetails
    {
        public byte radio_net_encrypted;    // boolean, DAs doesn't send a key-request to the IUV if set to false.
        public byte full_duplex;            // boolean
        public byte silence_ms;             // how many ms of silence to wait from the end of recieving audio to pass to a different radio
        /// <summary>
        /// The stated range of 10-30000 fits within the UInt16 maximum of 65535.
        /// </summary>
        public UInt16 sampleDuration;       // Sample timer value (10-30000ms)
        public byte cross_mute_table_idx;   // index of cross-mute table in the 2nd voter - 0 (default regular table), 1 (1st other table).
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string spare;
    }

    /// <summary>
    /// silence_ms is widened to UInt16 and there is no sample duration, giving 1+1+2+1+11 = 16
    /// bytes; a 500 ms silence fits here but not in the byte-wide field above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VoterResourceRadioDetailsConfig
    {
        public byte radio_net_encrypted;    // boolean, DAs doesn't send a key-request to the IUV if set to false.
        public byte full_duplex;            // boolean
        public UInt16 silence_ms;           // how many ms of silence to wait from the end of recieving audio to pass to a different radio
        public byte cross_mute_table_idx;   // index of cross-mute table in the 2nd voter - 0 (default regular table), 1 (1st other table).
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string spare;
    }

    /// <summary>
    /// 2+20+20+100 = 142 bytes, and each file name is limited to its 20-character slot.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VoterScopeTestFilesData
    {
        public UInt16 resource_uniqueId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string audio_file_name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sqm_file_name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    } 
    /// <summary>
    /// resUniqueId and the one-byte call mode precede the inline conference report, so the time
    /// stamp's offset depends on the size of ConferenceInfoReport.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WSResConfDetails
    {
        public UInt16 resUniqueId;
        public byte activeCallMode;                 // teminal in idle/ws connect/p2p
        public ConferenceInfoReport my_own_conference;
        public UInt32 conferenceCreationTimeStamp;  // The absolute time in seconds since 1.1.1970
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string conferenceInitiatorUserName;
        public SessionParam boardConfSesParam;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }
    /// <summary>
    /// Resource data, the 20-character phone user id, the group list and the AGC parameters are
    /// laid out back to back in this order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WS_GU_ResBasicConfigDet
    {
        public ResourceDataParams resourceData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phone_user_id;
        public ResourceGroupList groupList;
        public sAgcMicParam agcMicParam;
    }
    /// <summary>
    /// usageFlag comes first, so every field of the embedded basic block sits one byte later than
    /// it would in WS_GU_ResBasicConfigDet on its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WS_GU_ResourceConfigDetails
    {
        public byte usageFlag;
        public WS_GU_ResBasicConfigDet basicConfigDet;
        public UInt16 voiceThreshold;
        public UInt16 silence_ms;
        public UInt16 active_input_channel;
        public ChannelAudioParam HeadsetMonoChParam;
        public ChannelAudioParam HeadsetStereoChParam;
        public byte ws_audio_recognition_mode;
        public byte echo_suppression_flag;
        public UInt32 g1g4_phone_gateway_ip;
        public byte BSIEnabled;
    }

    /// <summary>
    /// The 2048-character buffer is always reserved in full, whatever dataLen says, so the record
    /// is a fixed 1+4+4+2048 = 2057 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct astroDIUParams
    {
        public byte from_DA;
        public UInt32 dataLen;
        public Int32 lineStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
        public string astroDIUBuff;
    }

    /// <summary>
    /// The four gains are signed bytes (-128 to 127), each marshaled as one byte (U1), so with
    /// state the record is 5 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct equalizerInit_Info
    {
        public byte state;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U1)]
        public sbyte[] sub_bands_gains;
    }

    /// <summary>
    /// Each field is 0 for no date or a count of seconds since the epoch; a value of 86400, for
    /// example, is exactly one day after the epoch start.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct generalSignature
    {
        public UInt32 lastPSAPDownloadDate;         // 0 - no date, otherwise - Seconds since 1.1.1970 in GMT
        public UInt32 lastCountyDownloadDate;       // 0 - no date, otherwise - Seconds since 1.1.1970 in GMT
        public UInt32 lastRegionDownloadDate;       // 0 - no date, otherwise - Seconds since 1.1.1970 in GMT
        public UInt32 lastOrganizationDownloadDate; // 0 - no date, otherwise - Seconds since 1.1.1970 in GMT
    }

    /// <summary>
    /// inPhoneCallModeToRadioMsg places a 2-byte userID before these same two bytes, so in that
    /// record they start at offset 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct inPhoneCallModeMsg
    {
        public byte mode;
        public byte existance_of_rad_patchs;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct inPhoneCallModeToRadioMsg
    {
        public UInt16 userID;
        public byte mode;
        public byte existance_of_rad_patchs;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct localTimeMsg
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// The only payload after the header is this 4-byte time stamp.
        /// </summary>
        public UInt32 timestamp;
    }

    /// <summary>
    /// A 4-byte length followed by an 80-character slot, a fixed 84 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct michlolBuff
    {
        public UInt32 len;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string buff;
    }

    /// <summary>
    /// The type and opcode bytes, four UInt32 operands (16 bytes) and 32 reserved bytes make 50
    /// bytes, and operand must be allocated with 4 elements.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mmcProfilerParams
    {
        public byte type;
        public byte opcode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U4)]
        public UInt32[] operand;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    }

    /// <summary>
    /// The whole record is one 38-character ANSI text field, 38 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct operationPemissions
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 38)]
        public string permissions;
    }
}
