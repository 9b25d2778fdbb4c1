/*
 * Defines fixed binary layouts that are marshalled field by field to and from raw bytes, with no
 * padding between fields, so each struct's size is the plain sum of its fields. Outer message
 * structs start with an SSRNCHeader, or with sRadioCtrlHeader for control messages, and then embed
 * smaller per-item records such as voter, button, ping, phone book and statistics data. Strings
 * are fixed-width ANSI slots and arrays are inline blocks of a set length, so every field sits at
 * a constant offset. Field order is wire order: reordering, adding or resizing any field shifts
 * every later offset and breaks the byte-for-byte match with the other side.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
namespace LordaFen
{
    //================================ From LordaFen.h ===================================================


    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneBtnLable
    {
        /// <summary>
        /// Nine bytes in all: the id at offset 0 and the name slot at offsets 1 to 8.
        /// </summary>
        public byte oneBtnId;
        /// <summary>
        /// ByValTStr with the default ANSI char set reserves exactly 8 bytes; a longer string is
        /// cut to 7 characters plus a zero terminator, and reading stops at the first zero byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string btnName;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOnePINNumber
    {
        public UInt16 PINNumId;
        /// <summary>
        /// Raw bytes rather than a string, so all 16 bytes are copied with no terminator handling;
        /// an array shorter than 16 elements makes marshalling throw.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] PINNumName;
        public ResourceGroupList groupList;
        /// <summary>
        /// Trailing 8-byte slot that keeps the struct's total size fixed after groupList.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneResPermitInfoData
    {
        public byte portIx;
        public PermitToneInfo GUPermitTone;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneSqmRadioVal
    {
        /// <summary>
        /// Twelve bytes: 2+2+1+1 for the values and 6 spare. With Pack = 1 nothing is padded, so
        /// sqmVal sits at offset 2 and the two flags at offsets 4 and 5.
        /// </summary>
        public UInt16 uniqueId;
        public UInt16 sqmVal;
        public byte radioTxFlag;
        public byte radioRxFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneVoter
    {
        public byte usageFlag;              // 0 - not in use, 1 - in use
        public ResourceDataParams voterData;
        public VoterResourceRadioDetailsConfig radioDet;
        public byte resource_priority;
        public ResourceGroupList groupList;
        public byte radioSystemTopology;        //radioVoterTopologyType
        public sVoterRadiosIdsList radiosList;
        /// <summary>
        /// Holds 608 bytes after radiosList, so voterTXparam and every later field keep the same
        /// offsets as before.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 608)]
        public string spare_wasRadioList;      // 608 is length of  sVoterRadiosList
        public sVoterTXParams voterTXparam;
        public sVoterRXParams voterRXParam;
        public byte enableFlag;
        /// <summary>
        /// Phone number slot keeps at most 19 characters, the 20th byte being the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sipPhoneNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneVoterDescr
    {
        /// <summary>
        /// Starts with the same field as sOneVoter and sOneVoterShort, but uses
        /// VoterResourceRadioDetails rather than the Config variant that sOneVoter embeds.
        /// </summary>
        public ResourceDataParams voterData;
        public VoterResourceRadioDetails radioDet;

        public ResourceGroupList groupList;
        public byte radioSystemTopology;
        public byte BSIEnabled;
        public UInt16 errorType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneVoterNodeTrcFreq
    {
        /// <summary>
        /// Twelve bytes: 2 for uniqueId, 1 for trcFreq and 9 spare.
        /// </summary>
        public UInt16 uniqueId;
        public byte trcFreq;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneVoterNodeTrcFreqAndTable
    {
        /// <summary>
        /// The first 12 bytes match sOneVoterNodeTrcFreq exactly, so tonesTable starts at offset 12
        /// and a reader of the shorter record sees the same prefix.
        /// </summary>
        public UInt16 uniqueId;
        public byte trcFreq;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string spare;
        public sTrcFuncTonesTable tonesTable;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneVoterResource
    {
        public UInt16 voterId;
        public byte radioSystemTopology;
        public sVoterRadiosListShort radiosList;
        /** Sample duration (in msec) by which the voter determines the master timer. */
        public UInt16 sampleDuration;
        public byte voterMode;
        public byte spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sOneVoterShort
    {
        public ResourceDataParams voterData;
        public VoterResourceRadioDetails radioDet;
        public ResourceGroupList groupList;
        public byte radioSystemTopology;
        public sVoterRadiosListShort radiosList;
        public byte BSIEnabled;
        public UInt16 error_type;
        public byte voterMode;
        /// <summary>
        /// Three spare bytes close the record after the one-byte voterMode.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPSTNLEDMsg
    {
        public SSRNCHeader msgHeader;
        public byte line;
        public uLEDsStatus LED;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPermitMsg
    {
        public SSRNCHeader msgHeader;
        public UInt16 uniqueID;
        public PermitToneInfo permit_tone_info;
        /// <summary>
        /// errorType and ptt_permit_timer_enable are signed bytes, so each holds -128 to 127.
        /// </summary>
        public sbyte errorType;
        public sbyte ptt_permit_timer_enable;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPh2RadAccessMethods
    {
        /// <summary>
        /// Four one-byte fields, 4 bytes in total, with no spare.
        /// </summary>
        public byte reportFlag;
        public byte incoming_calls;
        public byte outgoing_calls;
        public byte outgoing_talk_paths;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPhToRadioAuthorization
    {
        /// <summary>
        /// A flag byte and then an 8-byte string slot, 9 bytes in all; at most 7 characters of the
        /// string survive marshalling.
        /// </summary>
        public byte authorithationFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string authorizationString;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPhToRadioConData
    {
        /// <summary>
        /// state is a single byte, so radioId lands at offset 1, unaligned, which Pack = 1 allows.
        /// </summary>
        public byte state;
        public UInt16 radioId;
        public sNewPhoneCallData callData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string phoneCallInitiatorUserName;
        public uint phoneCallTimeStamp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPhoneBookRequest
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        public sbyte error;

        /// <summary>
        /// pathName and fileName take 256 and 100 bytes, so at most 255 and 99 characters are kept.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string pathName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string fileName;

        public UInt32 timestamp;
        /// <summary>
        /// Has no public modifier, so only code inside the struct can assign it. It is still laid
        /// out and marshalled between timestamp and spare, like the public fields.
        /// </summary>
        FTPSeverParameters ftpParams;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPhoneRadioPatchBody
    {
        /// <summary>
        /// Eleven bytes: four one-byte fields followed by 7 spare.
        /// </summary>
        public byte line_index;
        public byte pstnPatchFlag;
        public sbyte errorType;
        public byte logicalRadioIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPingMeasure
    {
        /// <summary>
        /// Eight bytes: 4 for timestamp, 2 for pingIx and 2 for additionalBuffSize.
        /// </summary>
        public UInt32 timestamp;
        /** index of current ping in serial number of pings */
        public UInt16 pingIx;	//!< index of ping
        public UInt16 additionalBuffSize;	//!< additional data size
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPingResultData
    {
        /// <summary>
        /// The request copy comes first and the result summary second: 35 + 30 = 65 bytes.
        /// </summary>
        public sPingRqstData rqstData;
        public sPingResultInfo pingInfo;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPingResultInfo
    {
        /// <summary>
        /// Thirty bytes: 2 for the pass count, three 4-byte times and 16 spare.
        /// </summary>
        public UInt16 numOfPingsPassed;
        public UInt32 minTime;
        public UInt32 maxTime;
        public UInt32 aveTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPingRqstData
    {
        /// <summary>
        /// Thirty-five bytes: 4+1+4+2+2+2+2+1 for the values plus 17 spare. The single pingType
        /// byte puts ip at offset 5, unaligned, which Pack = 1 permits.
        /// </summary>
        public UInt32 rqstId;
        public byte pingType;
        public UInt32 ip;
        public UInt16 pingsNum;
        public UInt16 pingSize;
        public UInt16 pingIntervals;
        public UInt16 maxTimeout;
        public sbyte pingErr;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPlayAudioFileRqst
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public byte rqstFlag;
        public byte cmd;
        public byte circleMode;
        public UInt16 outResUniqueID;
        /// <summary>
        /// A 356-byte name slot, so at most 355 characters are sent.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 356)]
        public string audioFileName;
        public byte errorType;
        /// <summary>
        /// Sent after errorType, apart from outResUniqueID, which sits before the file name.
        /// </summary>
        public UInt16 outResLgclIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 99)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sProgramRadioButtonMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public UInt16 uniqueId;
        public byte cmd;
        public ButtonDescr data;
        public byte selected_call_flag;
        /// <summary>
        /// Same 8-byte name width as in sOneBtnLable and sRadioExtModuleBtn_Ver3, so a name fits
        /// all three without change.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string btnName;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sProgramRadioSB9600Button
    {
        public byte userDefinedFlag;
        public sSB9600BtnCmdDescr cmdDescr;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sProgramRadioSB9600ButtonMsg
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// Unlike sProgramRadioButtonMsg, there is no sMsgsVer here, so uniqueId follows the header
        /// directly.
        /// </summary>
        public UInt16 uniqueId;
        public byte cmd;
        public sProgramRadioSB9600Button data;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPttDnyData
    {
        /// <summary>
        /// Forty-four bytes: 2+1+1 and two 20-byte name slots. sPttPressData has the same shape
        /// without the devType byte, 43 bytes.
        /// </summary>
        public UInt16 id_that_took;
        public byte logical_that_took;
        public byte who_took_devType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string who_took_resName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string who_took_psapName;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sPttPressData
    {
        /// <summary>
        /// Forty-three bytes: 2-byte id, 1-byte index and two 20-byte name slots, each keeping at
        /// most 19 characters.
        /// </summary>
        public UInt16 vtrNode_uniqueId;
        public byte vtrNode_logicalIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string resName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string psapName;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sQOS_param
    {
        public byte audioTOS;/**< DIFFSERV parameter for audio traffic. */
        public byte cmdTOS;/**< DIFFSERV parameter for udp command traffic. */
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRIRecAudio
    {
        public SSRNCHeader msgHeader;
        public UInt16 rem_uniqueId;
        public UInt16 my_uniqueId;
        public sRecAudioParams audioParams;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadSpeedDialTblAck
    {
        public SSRNCHeader msgHeader;
        public sRadSpeedDialTblVerToOMC paramsVer;
        public sbyte errorType;
        public Int32 processId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
        /// <summary>
        /// The list below always takes 1100 element slots on the wire, whatever value GUsNum holds.
        /// </summary>
        public UInt32 GUsNum;
        /// <summary>
        /// An inline array of structs: when marshalling out the managed array must have at least
        /// 1100 elements, and reading in always yields 1100.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1100, ArraySubType = UnmanagedType.Struct)]
        public SSRNGuSystemParamsLoadDetails[] ssrnGuList;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadSpeedDialTblVerToOMC
    {
        /// <summary>
        /// Six bytes: a 32-bit value followed by a 16-bit id.
        /// </summary>
        public UInt32 downloadDate;
        public UInt16 paramsVersionId;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioAbsorption
    {
        /// <summary>
        /// A one-byte struct, so it marshals to exactly the status byte.
        /// </summary>
        public byte status;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioActivityResetMsg
    {
        public SSRNCHeader msgHeader;
        public UInt32 msgSeqNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
        /// <summary>
        /// Both reset flags are 8-byte string slots rather than single bytes, so each carries at
        /// most 7 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string resetPttStatFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string resetAudioRcgnStatFlag;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioActivityStatisticData
    {
        /// <summary>
        /// Shares its four fields, in the same order, with the first four fields of
        /// sRadioActivityStatisticDataVer2Sub0.
        /// </summary>
        public byte portIx;
        public resourceData radioData;
        public sRadioEventStatData pttPressStat;
        public sRadioEventStatData audioRecogStat;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioActivityStatisticDataVer2Sub0
    {
        /// <summary>
        /// Same leading fields as sRadioActivityStatisticData, so both share a prefix; this variant
        /// appends 4+2+8 = 14 bytes.
        /// </summary>
        public byte portIx;
        public resourceData radioData; /// radio's current data
        public sRadioEventStatData pttPressStat;      /// ptt activity   statistics
        public sRadioEventStatData audioRecogStat;    /// audio activity statistics
        public UInt32 receptionTime;    /// time of last audio reception for ptt switch mode
        public UInt16 receptionDuration; /// past duration of audio for ptt switch mode
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioAlarmMsg
    {
        public SSRNCHeader msgHeader;

        /// <summary>
        /// The one-byte logicalIx puts alarmId at 3 bytes and msgSeqNum at 5 bytes past the header.
        /// </summary>
        public UInt16 resId;
        public byte logicalIx;
        public UInt16 alarmId;
        public UInt32 msgSeqNum;
        public sMsgDirection msgDirection;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
        /// <summary>
        /// buff comes last, so every field before it has a fixed offset whatever the union's size
        /// is.
        /// </summary>
        public uRadioAlarmData buff;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioBtnCmd
    {
        /// <summary>
        /// Twenty-three bytes: four one-byte fields followed by 19 spare.
        /// </summary>
        public byte reportFlag;
        public byte errType;
        public byte btnId;
        public byte execution_method;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioBtnCmdCtrlMsg
    {
        public sRadioCtrlHeader header;
        public sRadioBtnCmd radioBtnCmdData;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioCDM
    {
        public byte attribute;//!< Conventional Display Module Resourse Attribute
        /// <summary>
        /// Exactly 3 raw bytes; with attribute the struct is 4 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] bytes;//!< data on CDM
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioConnectivityFlags
    {
        public byte radToRadConLimitation; //radioLegalCallsType
        public byte connectivityMasks; //radioConnectivityMask
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioCtrlHeader
    {
        /// <summary>
        /// Common control prefix: header, 2-byte user id and 1-byte command. Each *CtrlMsg struct
        /// below embeds it as its first field, so they all begin with the same bytes.
        /// </summary>
        public SSRNCHeader header;
        public UInt16 userID;
        public byte cmd;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioCtrlMsg
    {
        /// <summary>
        /// Repeats the three leading fields of sRadioCtrlHeader one by one, so its first bytes are
        /// identical to those of any message that embeds sRadioCtrlHeader; the payload follows as
        /// buff.
        /// </summary>
        public SSRNCHeader header;
        public UInt16 userID;
        public byte cmd;
        public uRadioCtrlBuff buff;     /*!< message data*/
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioDisplayCDMSymbols
    {
        /// <summary>
        /// Starts like sRadioDisplaySymbols, with uniqueId then cmd, but carries a 4-byte sRadioCDM
        /// instead of uRadioDisplayParams.
        /// </summary>
        public UInt16 uniqueId;
        public byte cmd;
        public sRadioCDM cdm;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioDisplaySymbols
    {
        public UInt16 uniqueId;
        public byte cmd;
        public uRadioDisplayParams radioParams;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioERR
    {
        /// <summary>
        /// Ninety bytes: 2+4+1+1 for the leading values, 16 spare, 2 for len and a 64-byte text
        /// slot.
        /// </summary>
        public Int16 err;
        public UInt32 msgSeqNum;// 0 - when processing error without command (global errors)
        public byte stateOfErr;
        public byte masks;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
        /// <summary>
        /// len is a separate count; buff is still read only up to its first zero byte, and at most
        /// 63 characters are written.
        /// </summary>
        public UInt16 len;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string buff;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioERRMsg    //! Error message to HOST
    {
        public sRadioCtrlHeader header;
        public sRadioERR msgErr;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioEventStatData
    {
        /// <summary>
        /// Sixteen bytes of four unsigned 32-bit values.
        /// </summary>
        public UInt32 period;  	/// time in seconds of on going statistical period
        public UInt32 eventNum;	/// number of events detected from period beginning
        public UInt32 max;		/// maximal interval from events begin to its end
        public UInt32 min;		/// minimal interval from events begin to its end
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioExtModuleBtn
    {
        /// <summary>
        /// Three bytes. sRadioExtModuleBtn_Ver3 keeps these same three at the front and appends an
        /// 8-byte name, 11 bytes in all.
        /// </summary>
        public byte btnId;
        public byte DAWinIx;
        public byte placeIx;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioExtModuleBtn_Ver3
    {
        public byte btnId;
        public byte DAWinIx;
        public byte placeIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string btnName;

    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioExtendedModule_Ver3Msg
    {
        public sRadioCtrlHeader header;
        public sRadioExtendedModule_Ver3 extModuleBtnsDefNew;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIdenMyInfo
    {
        /// <summary>
        /// Thirteen bytes: three signed 32-bit ids, with from_DA at offset 12.
        /// </summary>
        public Int32 urban_id;
        public Int32 fleet_id;
        public Int32 private_id;
        public byte from_DA;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIdenMyInfoCtrlMsg
    {
        public sRadioCtrlHeader     header;
        public sRadioIdenMyInfo radioIdenMyInfo;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIdenNumberDetectedCtrlMsg
    {
        public sRadioCtrlHeader header;
        public sIdenNumberDetectedMsg idenNumDetected;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIdenPhoneBookCtrlMsg
    {
        public sRadioCtrlHeader header;
        public sIdenPhoneBook idenPhoneBook;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIdenPhoneCallCtrlMsg
    {
        public sRadioCtrlHeader header;
        public sIdenPhoneCallMsg phoneMsg;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioInVoterData
    {
        /// <summary>
        /// Eight bytes: flag at offset 0, voterID at offset 1 (unaligned), two flag bytes at 3 and
        /// 4, and 3 spare.
        /// </summary>
        public byte radioInVoterFlag;
        public UInt16 voterID;
        public byte dispToRadioConNotAllowed;
        public byte radToRadConLimitation;//radioLegalCallsType
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIncludeToVoter
    {
        /// <summary>
        /// Four bytes: the radio id followed by the voter id.
        /// </summary>
        public UInt16 radioID;
        public UInt16 voterID;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIndicators
    {
        /// <summary>
        /// Two bytes: id then status.
        /// </summary>
        public byte indicatorID;
        public byte indicatorStatus;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIndicatorsMsg
    {
        /// <summary>
        /// The same header-and-size prefix as sRadioIndicatorsMsgCDM and sRadioSymbolsMsg; only the
        /// payload type after msgSize differs.
        /// </summary>
        public SSRNCHeader msgHeader;
        public UInt32 msgSize;
        public sRadioDisplaySymbols msg;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioIndicatorsMsgCDM
    {
        public SSRNCHeader msgHeader;
        public UInt32 msgSize;
        public sRadioDisplayCDMSymbols msg;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioLastCallDataCtrlMsg
    {
        public sRadioCtrlHeader header;
        public sLastCallDataMsg lastCallData;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioMCC7500CtrlMsg
    {
        public sRadioCtrlHeader header;
        public mcc7500Params mcc7500msg;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioMimicData
    {
        /// <summary>
        /// 1006 bytes: a flag byte, a 4-byte sequence number, a length byte and a 1000-byte text
        /// slot that keeps at most 999 characters.
        /// </summary>
        public byte fromDA;//!< read from DA or write
        public UInt32 msgSeqNum;//!< message sequence number
        public byte length;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1000)]
        public string buff;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioMimicDataMsg
    {
        public sRadioCtrlHeader header;
        public sRadioMimicData RadioMimicData;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioOCtrl2StateMsg
    {
        /// <summary>
        /// Two bytes: state then reportFlag.
        /// </summary>
        public byte state;
        public byte reportFlag;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioOneBtnDescr
    {
        public byte oneBtnId;
        public ButtonDescr btnDescr;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioPhBookFileParams
    {
        /// <summary>
        /// Thirty-six bytes: 4 for the timestamp, 20 for adbName, two type bytes and 10 spare.
        /// </summary>
        public UInt32 fileTimestamp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string adbName;
        public byte hexTypeFlag;
        public byte radioType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioPhBookInfoPerResource
    {
        /// <summary>
        /// A signed 16-bit id followed by the 36-byte file parameters, 38 bytes in all.
        /// </summary>
        public Int16 resourceID;
        public sRadioPhBookFileParams fileParams;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioPhoneBookMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public UInt32 msgSeqNum;
        public UInt16 radioUniqueId;
        public byte reportFlag;
        /// <summary>
        /// errType is two bytes here, so downloadCompleteFlag sits three bytes after reportFlag.
        /// </summary>
        public Int16 errType;
        public byte downloadCompleteFlag;
        public byte onThisDaRequest;
        /// <summary>
        /// Embeds the same 36-byte sRadioPhBookFileParams that sRadioPhBookInfoPerResource carries
        /// per resource.
        /// </summary>
        public sRadioPhBookFileParams fileParams;
        public UInt16 wsRequestedInfo_ID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 98)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioPhoneNumberReportMsg
    {
        public SSRNCHeader msgHeader;
        public UInt16 radioUniqueId;
        public byte rplyFlag;
        public Int16 errType;
        public byte phoneUsedFlag;
        /// <summary>
        /// The name slot keeps at most 19 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string radioPhoneName;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioPortsStatusCtrlMsg
    {
        public sRadioCtrlHeader header;
        public sRadioPortsStatusMsg radioPortsStatus;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioRemoteIdenConnectToPortMsg
    {
        /// <summary>
        /// Six bytes: a 16-bit id followed by four single bytes.
        /// </summary>
        public UInt16 rem_iden_res_uniq_id;
        public byte port_number;
        public byte status;
        public byte polarity;
        public byte rem_iden_lgclIx;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioSelCallIdBuffMsg
    {
        public sRadioCtrlHeader header;
        public RadioSelCallIdBuff radioSelectedCallIdBuff;

    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioSelectedForGlobalPttConfig
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer curMsgVer;
        public byte selectFlag;
        public byte isMselectGroupFlag;
        public UInt16 radioId;
        public byte logicalIx;
        public byte multiselectGroupIx;
        /// <summary>
        /// errorType is a signed 16-bit value here, and the 50-byte spare slot closes the message.
        /// </summary>
        public Int16 errorType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
        public string spare;
    }
    
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioSymbolTableRow
    {
        /// <summary>
        /// Ten bytes: placeID, pictID, the opcode byte and 5 spare.
        /// </summary>
        public UInt16 placeID;
        public UInt16 pictID;
        public byte radioOPCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string spare;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioSymbolsMsg
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// The header-and-size prefix matches the indicator messages; the all-symbols payload
        /// follows.
        /// </summary>
        public UInt32 msgSize;
        public sRadioSymbolsAll msg;
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioSymbolsTableRqst
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        /// <summary>
        /// uniqueId follows the header and sMsgsVer, and 10 spare bytes close the request.
        /// </summary>
        public UInt16 uniqueId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    }
}
