/*
 * Defines value-type records whose field order, packing and fixed string widths fix an exact byte
 * layout, so the runtime marshaler can copy each one between a managed struct and a raw buffer.
 * Message records usually start with an SSRNCHeader or sRadioCtrlHeader and then carry a body,
 * often another record from this set, as sSMSInfoMsg does with sSMSInfo. Nested records are laid
 * out inline, so changing any inner record shifts every offset in the records that contain it.
 * Some versioned forms, such as sResAutoAnsUpdateVer2Sub0 and sResourceDataRqstVer2Sub0, keep
 * their base form's leading fields and append new ones.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Pack = 1, used on every record here, removes alignment padding, so each field starts right
    /// after the one before it. For example, sRegAuxIO is 4+2+1+1+1+2 = 11 bytes, where default
    /// alignment would make it 12.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioTrcTonesTable
    {
        /// <summary>
        /// ByValTStr embeds the string inline as a block of SizeConst characters, one byte each
        /// under the default ANSI char set, ending in a null. These three bytes keep reportFlag at
        /// offset 3, and a managed string longer than two characters is cut short when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string spare;
        public byte reportFlag;
        public sTrcFuncTonesTable tonesTable;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioVotingNode
    {
        public resourceData radioResData;
        public byte typeSelector;
        public byte broadcast;
        public short errorType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    }

    /// <summary>
    /// Keeps the selector, broadcast and spare fields of sRadioVotingNode but names the radio by a
    /// bare ushort and drops errorType, giving 2+1+1+4 = 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioVotingNodeShort
    {
        public ushort radioUID;
        public byte typeSelector;
        public byte broadcast;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRecAudioParams
    {
        public byte fStart;
        /// <summary>
        /// With no padding, AudioServerIp sits at offset 1 right after fStart and the record is 9
        /// bytes. The address is a plain 32-bit integer that the marshaler writes in the machine's
        /// native byte order.
        /// </summary>
        public uint AudioServerIp;
        public int AudioServerPort;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRedirectAudioStream
    {
        public SSRNCHeader msgHeader;
        public ushort uniqueId;
        public uint msgSeqNum;
        /// <summary>
        /// errorType is a signed byte here, while other records use short or byte, so only values
        /// from -128 to 127 fit in this one.
        /// </summary>
        public sbyte errorType;
        public byte action;
        public byte input_channel;
        public byte output_channel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRegAuxIO
    {
        public uint guIP;
        public ushort guId;
        public byte port_id;
        public byte direction;
        public byte state;
        public short errorType;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sReloadRoutingData
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// A 16-byte ANSI field holds at most 15 characters plus the null, so a 20-character name
        /// arrives as its first 15 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        public sSignature signature;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRemDispConReport
    {
        public SSRNCHeader msgHeader;
        public uint DAconnectionIP;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRemDispInitRPDFL
    {
        public SSRNCHeader msgHeader;
        public ushort remDispUniqueId;
        public ushort remDispAudioSigData;
        public SessionParam audioSessionParam;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRemDispInitSes
    {
        public SSRNCHeader msgHeader;
        public byte version;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRemDispLocalIntercomState
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public byte errorType;
        public byte state;
        public sGU_User remDa;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRemoveRadioFromVoterMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer thisMsgVer;
        public uint msgSeqNum;
        public byte replyFlag;
        /// <summary>
        /// This 100-byte reserve sits in the middle of the record, so processId, voterId, radioId
        /// and errorType start 105 bytes after msgVer ends. Resizing it moves all four.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
        public uint processId;
        public ushort voterId;
        public ushort radioId;
        public short errorType;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sReplyData
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string inputFileName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string outputFileName;
        public short errorType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRequestMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer thisMsgVer;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResAutoAnsUpdate
    {
        public ushort resUniqueId;
        public byte auto_ans;
        public sbyte errorType;
    }

    /// <summary>
    /// The first four bytes match sResAutoAnsUpdate field for field, so a reader of the older
    /// 4-byte form sees the same values. logicalRadioIx and three spare bytes extend it to 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResAutoAnsUpdateVer2Sub0
    {
        public ushort resUniqueId;
        public byte auto_ans;
        public sbyte errorType;
        public byte logicalRadioIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResEncrAndClearFreq
    {
        public ushort spare;
        public ushort encr_freq;
        public ushort clear_freq;
        /// <summary>
        /// controlMode has no access modifier, so it is private, but sequential layout still puts
        /// its byte at offset 6, making the record 7 bytes.
        /// </summary>
        byte controlMode;
    }

    /// <summary>
    /// The record totals 2+1+20+20+24+4 = 71 bytes, with ip at offset 67; each string holds one
    /// character less than its SizeConst.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResInfo_forCreateTalkpath
    {
        public ushort uniqueId;
        public byte logicalRadioIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string psap_name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string name_extension;
        public uint ip;
    }

    /// <summary>
    /// The record is 2+1+16+5 = 24 bytes. sShortLgclDescr drops resID and widens spare to 7, so it
    /// also stays 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResLgclIxShortDescr
    {
        public ushort resID;
        public byte logicalRadioIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string alias;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResTrcRepeater
    {
        public ushort spare;
        public ushort TRC_Repeater_ON_freq;
        public ushort TRC_Repeater_OFF_freq;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceConnectionDataRqst
    {
        public SSRNCHeader msgHeader;
        public ushort uniqueId;
        public byte locallogicalRadioIx;
        /// <summary>
        /// Because locallogicalRadioIx is a single byte, remUniqueId begins at an odd offset, 3
        /// bytes past the header. This only lines up because Pack = 1 forbids padding.
        /// </summary>
        public ushort remUniqueId;
        public byte remlogicalRadioIx;
        public sMsgsVer msgVer;
        public byte reportFlag;
        public short errType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
        public string spare;
    }

    /// <summary>
    /// The record is 2+1+1+1+20+15 = 40 bytes, and confName keeps at most 19 characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceData
    {
        public ushort uniqueID;
        public byte logicalIx;
        public byte deviceType;
        public byte confStatus;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string confName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceDataRqst
    {
        public SSRNCHeader msgHeader;
        public ushort uniqueId;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceDataRqstVer2Sub0
    {
        public SSRNCHeader msgHeader;
        public ushort uniqueId;
        public byte logicalRadioIx;
        public byte pttPressState;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceDataRqst_withSeqNum
    {
        public SSRNCHeader msgHeader;
        public ushort uniqueId;
        public uint msgSeqNum;
        public ushort initiatorId;
    }

    /// <summary>
    /// tonesParam takes 32 bytes inline, so FTTbl starts at offset 36 after usage_flag, uniqueId
    /// and radio_type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceDbTrcTones
    {
        public byte usage_flag;
        public ushort uniqueId;
        public byte radio_type;
        public sResourceTRCTonesParam tonesParam;
        public sTrcFuncTonesTable FTTbl;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceState
    {
        public SSRNCHeader msgHeader;
        public ushort uniqueId;
        public byte state;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceStateMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public ushort uniqueId;
        public byte state;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceStateVer2Sub0
    {
        public SSRNCHeader msgHeader;
        public byte state;
        public byte left_master_volume;
        public byte right_master_volume;
        public sbyte error;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 97)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceStatusInfo
    {
        public ushort resouceID;
        public byte onLine;
        public byte bridge;
        public byte HW_Type;
        public byte resCaps;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    }

    /// <summary>
    /// Four 7-byte sTRCToneParam blocks plus 4 spare characters make 32 bytes. The tone blocks
    /// follow each other in the order HLGT, FT, PTT, spare.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sResourceTRCTonesParam
    {
        public sTRCToneParam HLGT;
        public sTRCToneParam FT;
        public sTRCToneParam PTT;
        public sTRCToneParam spare;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare_char;
    }

    /// <summary>
    /// The record is 2+1+2+4+4+4 = 17 bytes, and proxyIp and mcastGroup sit at odd offsets 5 and 9.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRoutProxyToRadioData
    {
        public ushort radioId;
        public byte lgclRadioIdx;
        public ushort proxyId;
        public uint proxyIp;
        public uint mcastGroup;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRxPacketLossStatMsg
    {
        public sRadioCtrlHeader header;
        public mmcProfilerParams profilerParams;
        public RxPacketLossStatistics vnode_rx_packet_loss_statistics;
    }

    /// <summary>
    /// Each message field is a 4-byte ByValTStr, so it carries at most three characters followed by
    /// a null; the record is 1+1+2+4+4 = 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSB9600BtnCmdDescr
    {
        public byte mode;
        public byte spare;
        public ushort delta_time;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string SB9600msg1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string SB9600msg2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSDMConnectionStatusMsg
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public uint guIP;
        public short guId;
        public byte state;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }

    /// <summary>
    /// sms_string takes 256 bytes and radio_number 40, holding up to 255 and 39 characters. With
    /// the 7 leading bytes the record is 303 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSMSInfo
    {
        public byte from_da;
        public uint msgSeqNum;
        public short error;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string radio_number;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string sms_string;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSMSInfoMsg
    {
        public sRadioCtrlHeader header;
        public sSMSInfo smsInfo;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSSRNResReleaseLoadDetails
    {
        public ushort uniqueId;
        public short errorType;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSWOnlyDispatchModifyParameters
    {
        /// <summary>
        /// Every nested record below is embedded inline. A size change in CardTerrLocationData,
        /// ResourceGroupList, SystemParameters or the extension moves wanJitterValue and every
        /// later field, including the 126-byte tail reserve.
        /// </summary>
        public sMsgsVer dbVersion;
        public uint dbDate;
        public ushort cardId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string cardName;
        public CardTerrLocationData terrLocation;
        public ResourceGroupList groupList;
        public SystemParameters systemParams;
        public SystemParamsExtention_Ver4Sub0 systemParamsExt;
        public ushort wanJitterValue;
        public byte wsBSI;
        public ushort resourceUniqueId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string resourceName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sipPhoneNum;
        public byte res_type;
        public byte ws_audio_recognition_mode;
        public ushort voiceThreshold;
        public ushort silence_ms;
        public byte mic_on_flag;
        public byte BSIEnabled;
        public byte standAloneMode;
        public UseSipOmcForConnect connectPath;
        public ushort lanJitterValue;
        public byte userType;
        public byte pttPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 126)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSWOnlyEndSessionReq
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer thisMsgVer;
        public uint swOnlyIP;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string swOnlyUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSelCallPermTone
    {
        /// <summary>
        /// The three sub-records are placed back to back with no separator, so the second starts
        /// exactly where the first one's size ends.
        /// </summary>
        public sGUBtnLables guProgBtnLabels;
        public sGuRadioSelCallBtnsDescr guSelCallBtnsDescr;
        public sGUPermitInfoData permitToneData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSendSMSWriteCmdFormatBuffMsg
    {
        public sRadioCtrlHeader header;
        public SendSMSWriteCmdFormatBuff smsWriteCmdFormatBuff;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSeq5Ver4Sub0RadioAddition
    {
        public byte portIx;
        public sDirPhBsiToRadio radioPhNumInfo;
        public sAdditionalRadioAdvancedFields additional;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSeq6OneRadioParam
    {
        public byte inUseFlag;
        public ushort clickEliminatorWidth;
        public ushort ignitionPulseLen;
        public byte ignitionPolarity;
        public ushort radioAliveFreq;
        public ushort waitAfterPermit;
        public ushort clickEliminatorWindow;
        public uint astroId;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSeq7Data
    {
        /// <summary>
        /// sdm3000Config has no access modifier, so it is private, yet it still occupies the start
        /// of the record; the 2600-byte reserve follows it.
        /// </summary>
        SDM3000Config sdm3000Config;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2600)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSetAuxOutputStateMsg
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// After the header the offsets run: msgSeqNum 0, fromDA 4, guIP 5, guId 9, processId 11,
        /// port_id 15, state 16, userName 17, errorType 33, spare 35, for a 135-byte body.
        /// processId is signed here, while sRemoveRadioFromVoterMsg uses uint.
        /// </summary>
        public uint msgSeqNum;
        public byte fromDA;
        public uint guIP;
        public ushort guId;
        public int processId;
        public byte port_id;
        public byte state;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        public short errorType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSetGetRemResourceState
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// The remote id comes before the local one, the reverse of the local-then-remote order in
        /// sResourceConnectionDataRqst.
        /// </summary>
        public ushort remUniqueId;
        public ushort myUniqueId;
        public byte state;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSetVoterNodeTRCFreqMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public ushort voterUniqueId;
        public byte replyFlag;
        public short errType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
        public string spare;
        /// <summary>
        /// trcFreq comes after a 65-byte reserve, so it starts 70 bytes past msgVer (2 + 1 + 2 +
        /// 65).
        /// </summary>
        public sOneVoterNodeTrcFreq trcFreq;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sShortDescrSameDaInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        public uint dispatcherIP;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sShortLgclDescr
    {
        public byte logicalRadioIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string alias;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSignature
    {
        /// <summary>
        /// The two signature records are embedded in order and followed by a 4-byte field, so the
        /// signature's size is their sum plus four.
        /// </summary>
        public userSignature userSign;
        public generalSignature GeneralSign;
        public uint TBDField;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSingleRadioInVtrPttMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer curMsgVer;
        public ushort vtrUniqueId;
        public ushort radioUniqueId;
        public byte radioLgcl;
        public byte pttState;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }

    /// <summary>
    /// Both speed-dial record kinds begin with the same 5 bytes, index then devType, so a reader
    /// can check devType before choosing which layout to apply to the rest.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSpeedDialingResourceDataRecord
    {
        public uint index;
        public byte devType;
        public resourceData radioData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSpeedDialingSipPhoneNameRecord
    {
        public uint index;
        public byte devType;
        /// <summary>
        /// phNum holds at most 19 characters; the whole record is 4+1+20+20 = 45 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSystemParamsExtentionAddition
    {
        /// <summary>
        /// The 239-byte reserve comes first, so disconOnNoAns starts at offset 239 and each later
        /// sub-record follows directly after it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 239)]
        public string spare;
        public sDisconNonAnsweringConSettings disconOnNoAns;
        public MainGuParams mainGuData;
        public sAdditionalBsiInfo bsiInfo;
        public sAdditionalRtpConfig rtpInfo;
        public ReleaseInfo sysParamsData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sSystemStataDefMsg
    {
        public SSRNCHeader msgHeader;
        public ushort msgSize;
        public byte systemMode;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTCPTargetVotersReport
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public ushort guId;
        public ushort votersConNum;
        public uint votersConLastTimestamp;
        public CardTerrLocationData terrLocation;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string spare;
        /// <summary>
        /// The voter description is the last field, after a 50-byte reserve, so its offset depends
        /// on the header, the fixed fields and CardTerrLocationData all keeping their sizes.
        /// </summary>
        public sVotersShort resVoterDescr;
    }

    /// <summary>
    /// Each tone parameter is 2+2+1+2 = 7 bytes, and four of them make up most of
    /// sResourceTRCTonesParam.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTRCToneParam
    {
        public ushort freq;
        public ushort duration;
        public byte power;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string spare;
    }

    /// <summary>
    /// The record is 2+1+2+4 = 9 bytes, and errorType starts at the odd offset 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTalkpath
    {
        public ushort radioUniqueId;
        public byte radioLgclIx;
        public short errorType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    }

    /// <summary>
    /// The record is 2+1+5 = 8 bytes, and sTpValidityCheckCommonFields embeds it twice for the two
    /// sides.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTalkpathSubjIdentity
    {
        public ushort uniqueId;
        public byte logicalIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTalkpathValidityCheck
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// The common fields and the multicast fields are laid end to end after the header, so the
        /// multicast part starts where the common record's size ends.
        /// </summary>
        public sTpValidityCheckCommonFields commonInfo;
        public sTpValidityCheckMcastAddition mcastInfo;
    }

    /// <summary>
    /// The record is 1+4+40+20+20+4 = 89 bytes, with issi at offset 85; each text field holds one
    /// character less than its SizeConst.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTetraRadioInfo
    {
        public byte from_da;
        public uint msgSeqNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string model_num_str;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string serial_num_str;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string revision;
        public uint issi;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTetraRadioInfoMsg
    {
        public sRadioCtrlHeader header;
        public sTetraRadioInfo TetraRadioInfo;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTetraRadioMode
    {
        public byte from_da;
        public uint msgSeqNum;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTetraRadioModeMsg
    {
        public sRadioCtrlHeader header;
        public sTetraRadioMode TetraRadioMode;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTloopExecData
    {
        /// <summary>
        /// max_loop_num is an unsigned byte from 0 to 255, while num_of_loops_executed is a signed
        /// int, so the count can exceed the byte's range. The record is 1+4+4 = 9 bytes.
        /// </summary>
        public byte max_loop_num;
        public int num_of_loops_executed;
        public uint source_tx_time;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTloopMcastStatAddition
    {
        public uint resIp;
        public uint proxyIp;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTloopMsg
    {
        /// <summary>
        /// Past the header, tLoopAverage sits at offset 7 and remoteLogicalIx at 11, apart from
        /// remoteUniqueId at 4, for a 12-byte body.
        /// </summary>
        public SSRNCHeader msgHeader;
        public byte GUItimeId;
        public byte forOurConf;
        public ushort uniqueId;
        public ushort remoteUniqueId;
        public byte remoteDeviceType;
        public uint tLoopAverage;
        public byte remoteLogicalIx;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTloopStatData
    {
        /// <summary>
        /// The three uint values make a 12-byte record, and all of them are unsigned, so none of
        /// them can be negative.
        /// </summary>
        public uint max_delta;
        public uint min_delta;
        public uint avg_delta;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTloopStatMcastListenerRqst
    {
        /// <summary>
        /// The record is 2+1+2 = 5 bytes, and listener_uniqueId begins at the odd offset 3.
        /// </summary>
        public ushort dest_uniqueId;
        public byte dest_lgclIx;
        public ushort listener_uniqueId;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sToneAlertToRadioCtrlMsg
    {
        public sRadioCtrlHeader header;
        public sToneAlertToRadioMsg toneAlertToRadio;
    }

    /// <summary>
    /// Five single-byte fields plus 3 spare characters make 8 bytes, so no field here depends on
    /// byte order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sToneAlertToRadioMsg
    {
        public byte tone;
        public byte start_stop;
        public byte report_request_flag;
        public byte logicalIx;
        public byte timeout;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string spare;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTpValidityCheckCommonFields
    {
        /// <summary>
        /// rqstSide starts 4 bytes after msgVer ends (1 + 2 + 1), and destSide follows it 8 bytes
        /// later. talkpathDescr and the 32-byte reserve close the record.
        /// </summary>
        public sMsgsVer msgVer;
        public byte rqstFlag;
        public short errorType;
        public sbyte oneSidedConType;
        public sTalkpathSubjIdentity rqstSide;
        public sTalkpathSubjIdentity destSide;
        public byte talkpathDescr;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    }
}
