/*
 * Declares the byte-exact records exchanged with native peers. Each struct's field order is its
 * wire order, and Pack = 1 removes all alignment padding, so every offset is just the running sum
 * of the field sizes before it. Messages are built by nesting: a header record comes first,
 * usually followed by an sMsgsVer version pair, then a payload struct and a trailing spare block.
 * Fixed-width text uses ByValTStr and fixed lists use ByValArray, so these types are not
 * blittable. They must be converted with Marshal.StructureToPtr and Marshal.PtrToStructure rather
 * than pinned, and Marshal.SizeOf gives the native size the peer expects.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace LordaFen
{
    /// <summary>
    /// With Pack = 1 the offsets run straight from the field sizes: appType at 0, resourceId at 1,
    /// procId at 3, IP at 7, userName at 11 and spare at 27, for 31 bytes in all. The multi-byte
    /// fields are therefore unaligned in native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sFreeFormatMsgAddress
    {

        public byte appType;
        public ushort resourceId;
        public uint procId;
        public uint IP;
        /// <summary>
        /// A ByValTStr with the default ANSI character set occupies exactly SizeConst bytes, one
        /// per character. When marshalled to native, at most 15 characters are written, followed by
        /// a zero terminator. When read back, reading stops at the first zero byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;	 //null terminated string
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;	//pad to 32 bit boundary
    };

    /// <summary>
    /// Packs to 42 bytes: a 2-byte guID followed by two 20-byte text fields, so guName carries at
    /// most 19 characters before its terminator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGUName
    {
		public ushort guID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string guName;		// 20 characters
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    };

    /// <summary>
    /// Totals 71 bytes: PC_ip and the 16-byte userName fill offsets 0 to 19, the four single-byte
    /// flags sit at offsets 20 to 23, and the 47-byte spare fills the rest.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGU_User
    {
        public uint PC_ip;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        public byte audioSentFlag;        
        public byte remoteFlag;
        public byte DASubType;
        public byte localIntercomConState;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 47)]
        public string spare;
    };

    /// <summary>
    /// The request and the reply share this one layout and are told apart only by rqstFlag.
    /// timeInterval is an 8-byte long. resInfo is marshalled inline as 1175 fixed slots, so the
    /// managed array must be allocated with 1175 elements before marshalling to native, because the
    /// marshaller rejects an embedded array shorter than SizeConst.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGlobalAliasDBDownloadMsg
    {
        public	SSRNCHeader  msgHeader;

        public  sMsgsVer		thisMsgVer;

        public  byte			rqstFlag;       // 0 for request, 1 for reply

        public  sRadioPhBookFileParams	fileParams;  // contains the file path & name

        /// <summary>
        /// byForce is signed, so a native byte above 127 reads back as a negative number; test it
        /// against zero rather than against a particular positive value.
        /// </summary>
        public  sbyte byForce; // If byForce is set, radio is downloaded with refreshed Database file  (file is recopied from FTP Server
        public  long timeInterval; //Gets updated after file download is successful
        public  FTPSeverParameters ftpParams;
        public int processId; // gui--> dispatch handle/pid
        public uint resNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1175, ArraySubType = UnmanagedType.Struct)]
        public sSSRNResReleaseLoadDetails[] resInfo; //For mixed mode numbering
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sGuIdIp
    {
		public ushort guId;
		public ushort resourceId;
        public uint guIp;
		public uint spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sHumanMsgReceiver
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;			// msg recipient user name.
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;		// pad to 4 byte boundary
    };

    /// <summary>
    /// Packs to 91 bytes: resourceId at 0, seq_id unaligned at 2, command, channel and direction at
    /// 6 to 8, duration at 9, then the 4-byte trigger block at 11, the 18-byte ACP block at 15, the
    /// 50-byte reply block at 33 and the spare at 83. resourceId is a signed 16-bit field, so a
    /// native value above 32767 reads back as negative.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIPDSAudioMonitorData
    {
        public short resourceId;
        public int seq_id;
		public byte command;
        public byte channel;
		public byte direction;
		public ushort duration;
        public sTriggerData triggerData;
        public sAcpData acpData;
		public sReplyData replyData;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIPDSAudioMonitorMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public sIPDSAudioMonitorData ipdsAudioMonData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    };

    /// <summary>
    /// Opens with two 10-byte percent-alert blocks, each a medium byte, a high byte and an 8-byte
    /// spare. After them spare1 takes two bytes, so timeZone sits at offset 22, and the record
    /// totals 87 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIPDSConfAlertsAuth
    {
        public sIPDSConfPercentAlert packetLossAlert;
        public sIPDSConfPercentAlert cpuUtilAlert;
        public ushort spare1;
        public byte timeZone;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;
    };

    /// <summary>
    /// Totals 101 bytes. The three single-byte settings and spare1 fill the first 5 bytes, so
    /// defaultUserName starts at offset 5 and defaultPassword at 21. Each holds at most 15
    /// characters before its terminator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIPDSConfLoginData
    {
        public byte authenticationFlag;
        public byte loginAttemptsNumber;
        public byte errorLockTimeout; //mitigation for brute force hack
        public ushort spare1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string defaultUserName; 
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string defaultPassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIPDSConfPercentAlert
    {
        public byte medium;
        public byte high;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIPDSConfShowCmp
    {
        public byte showRadioLeds;
        public byte spare1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    };

    
	/// <summary>
	/// Aggregates the configuration blocks in the order shown. Nothing is padded, so changing the
	/// size of any nested struct shifts versionName, localConfig and spare for the peer, and both
	/// sides must change together.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sIPDSConfigFromCT
	{
        public sCTtoIPDSSoftKeyDataArr     IPDSModeSK;   
        public sCTtoIPDSSoftKeyDataArr     RadioModeSK;
        public sIPDSConfShowCmp            showComponents;
        public sIPDSConfAlertsAuth         alertsAuthGen;
        public sIPDSConfLoginData          loginSettings;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string                      versionName;
        public sIPDSLocalConfig            localConfig;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 89)]
        public string                      spare;
	};

    /// <summary>
    /// 39 bytes; the two timeouts are signed 16-bit values at offsets 0 and 2, followed by three
    /// single-byte settings and a 32-byte spare.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIPDSLocalConfig
    {
        public short turnOffLCDTimeout;
        public short autoLockTimeout;
        public byte showActivityLog;
        public byte effectiveConnFlag;
        public byte debugLevel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenAutoanswerModeUpdateMsg
    {
        public byte mode;
        public byte from_DA;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenGroupCallMsg
    {
        public byte callType;
        public byte talkGroup;
        public sbyte areaID;
        public byte GC_Modifier;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenIntNumberMsg
    {
        public uint number;
    };

    /// <summary>
    /// Packs to 18 bytes. The three leading bytes put urban_id at offset 3, fleet_id at 7 and
    /// private_id at 11, all unaligned, and three more bytes end the record. areaID is signed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenLockModeMsg
    {
        public byte mode;
        public byte call_type;
        public byte prv_or_alert_ufmi_mode;
        public int urban_id;
        public int fleet_id;
        public int private_id;
        public byte group_call_mode;
        public byte group_id;
        public sbyte areaID;
    };

    /// <summary>
    /// After the header, userID, cmd and from_DA take 4 bytes and msgSeqNum follows directly.
    /// sMichlolModuleParams begins with this identical prefix, so code that reads the prefix works
    /// the same way for both.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenModuleParams
    {
        public SSRNCHeader header;
        public ushort userID;
        public byte cmd;
        public byte from_DA;
        public uint msgSeqNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string radio_number;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string response;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    
	public struct sIdenNumberDetectedMsg
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string number;
        public byte num_len;
        public byte direction;
        public byte type;
        public byte history;
    };

    /// <summary>
    /// Totals 145 bytes. entry_ix sits unaligned at offset 1, name spans offsets 6 to 46 and holds
    /// up to 40 characters, and number spans 48 to 133 and holds up to 85. The trailing single
    /// bytes and the 8-byte spare follow.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenPhoneBook
    {
        public byte command;
        public uint entry_ix;
        public byte number_type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string name;
        public byte name_len;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 86)]
        public string number;
        public byte number_len;
        public byte report;
        public byte progress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenPhoneCallMsg
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string num;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sIdenUfmiAlertStartMsg
    {
        public int urban_id;
        public int fleet_id;
        public int num;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenUfmiPrivateCallDataMsg
    {
        public sRadioCtrlHeader header;
        public sIdenUfmiPrivateCallMsg ufmiMsg;
    };

    /// <summary>
    /// Has the same 12-byte layout of three ints as sIdenUfmiAlertStartMsg.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIdenUfmiPrivateCallMsg
    {
        public int urban_id;
        public int fleet_id;
        public int num;
    };

    /// <summary>
    /// 12 bytes: seven single-byte LED states at offsets 0 to 6, then a 5-byte spare.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIpdsHrdAudioLeds
    {
        public byte rxLed;
        public byte txLed;
        public byte busyLed;
        public byte baseIntercomTXLed;
        public byte baseIntercomRXLed;
        public byte baseIntercomDnyLed;
        public byte wsIntercomLed;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIpdsHrdAudioLedsStateMsg
    {
        public SSRNCHeader msgHeader;
        public sIpdsHrdAudioLeds ledsState;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIpdsInputVolumeData
    {
        public byte activeInputChnl;
        public byte activeInputSensitivity;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    };
	
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIpdsOutputVolumeData
    {
        public byte internalChOutpVol;
        public byte handsetPhOutpVol;
        public byte headsetOutpVol;
        public byte activeOutpChannel;
        public byte intSpeakerOn;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string spare;
    };
    /// <summary>
    /// errorType sits between the version pair and the two 8-byte volume blocks, so the output
    /// block starts 6 bytes after the header and the input block 14 bytes after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIpdsOutputVolumeDataMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer    thisMsgVer;        
        public short       errorType;          
        public sIpdsOutputVolumeData volData;
        public sIpdsInputVolumeData  inputData;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;

    } ;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sIpdsVersionsRprtMsg
    {
        public SSRNCHeader msgHeader;
        public VersionData ipdsAppVerData;
        public VersionData ipdsDbVerData;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sL3CommandData
    {
        // L3 Command
        public ushort L3_internal_action;
    };

    /// <summary>
    /// Unlike its neighbours this struct has no StructLayout attribute. C# structs default to
    /// sequential layout, but with default packing the marshaller aligns timestamp to a 4-byte
    /// boundary and may add padding before it and at the end. Its native offsets therefore cannot
    /// be read off by simply adding the field sizes.
    /// </summary>
    public struct sLFSystemModeMsg
    {
        public SSRNCHeader msgHeader;
        public uint timestamp;
        public byte newSystemMode;                   // new                      System Mode     
        public byte currentSystemMode;               // MSWitch current          System Mode
        public byte error;                           // 0: no error
                                                     // 1: can't unubscribe from old sys
                                                     // 2: can't subscribe to new sys  
        public byte targetRequest;
        public byte setToMainGU;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
        public string spare;
    };

    /// <summary>
    /// Also has no StructLayout attribute, but two single-byte fields leave no room for padding, so
    /// its native size is 2 either way.
    /// </summary>
    public struct sLParamData
    {
        public byte msgType;
        public byte isIncomingCall;
    } 

    /// <summary>
    /// 54 bytes: the three IDs sit unaligned at offsets 1, 5 and 9 after the type byte, and num
    /// holds up to 40 characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sLastCallDataMsg
    {
        public byte   type; // received from IDEN
        public int    urban_id;
        public int    fleet_id;
        public int    private_id;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 41)]
        public string num;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sLocalModeModifyPswdMsg
    {
        public	SSRNCHeader  msgHeader;
        public	sMsgsVer		thisMsgVer;
        public	byte			rqstFlag;       // 0 for click "save", 1 for check error
        
        /// <summary>
        /// userName and passwd are fixed 16-byte ANSI text, so anything longer than 15 characters
        /// is cut when marshalled to native.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;		// login name
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string passwd;		// Holds seleced password

        public	short                   errorType;	//	Holds  SSRNCError_t
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;						// pad to 4 byte boundary
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sLogicDescr
    {
        public byte inUseFlag;
        public byte spare1;
        /// <summary>
        /// alias starts at offset 2 and holds at most 15 characters.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string alias;
        public uLogicalIndexAdditionalDescr ixDescr;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    };
    
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sLoginData
	{
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;			// login name
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string passwd;				// Holds password
		
		public byte pttPriority;
		
		public sSignature signature;	// Holds signature as returned by ECC
		

		public VersionData OMCVerData;
		
		public byte userType; // 0 - regular user; 1 - remote user
	

		public TerritorialResData terUserData; // from SSRNC type dep: territory, resource id, logical id


		/// <summary>
		/// errorType is a single signed byte here, so only codes from -128 to 127 fit; every
		/// ssrncError_t value, the largest being 52, does.
		/// </summary>
		public sbyte errorType;					// Holds  SSRNCError_t
						
	};

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sLowTierNotifAckMsg
    {
        public SSRNCHeader msgHeader;
        /// <summary>
        /// err is a single byte, so mainMiniCtIp follows unaligned at 1 byte past the header.
        /// </summary>
        public byte err;
        public uint mainMiniCtIp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    };

    /// <summary>
    /// Totals 61 bytes: proxyIP at 0, username at 4, password at 20, useLanA at 36 and the spare at
    /// 37. The two text fields hold at most 15 characters each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMCC7500ConfigData
    {
        public uint proxyIP;	// only for WC ( & maybe tests ... ) , not applicable to WS - she explicitly obtains the IP from SLAVE
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string username; // from CT Radio Def to ECC, and WS - 16
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string password; // from CT Radio Def to ECC, and WS - 16
        public byte    useLanA; // 1 -- LanA, 0 -- LanB to be  used when sending requests to MCC7500 proxy
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string  spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMDCCallParamsMsg
    {
        public sRadioCtrlHeader header;
        public sMdcCallParams mdcCallParamsMsg;
    } ;

    /// <summary>
    /// 16 bytes: msgSeqNum, then the two single-byte flags, then a 10-byte spare.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    
	public struct sMMCProtocolChange
    {
        public uint msgSeqNum;
        public byte protocolType;
        public byte requestFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMMCProtocolChangeMsg
    {
        public sRadioCtrlHeader header;
        public sMMCProtocolChange mmcProtocolChange;
    };
	
	
	  /// <summary>
	  /// Unlike most records, the spare here comes before the data fields. voterNodes is always
	  /// marshalled as 64 inline slots, and by its comment voterNodesNum counts the entries sent.
	  /// The managed array must be allocated with 64 elements before marshalling to native.
	  /// </summary>
	  [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMMCVoterNodeList
    {
        public SSRNCHeader msgHeader;
	    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
        public ushort voterUID;  // not used, CT <-- VoterDef 
        public byte firstMsgFlag; // not used, CT <-- VoterDef
        public byte voterNodesNum; // number of ECC config sent
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64, ArraySubType = UnmanagedType.Struct)]
        public sVoterNode[] voterNodes;
    };
	
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMainGuSQLCmdMsg
    {
        public  SSRNCHeader  msgHeader;
        public  sMsgsVer		thisMsgVer;
        public  byte			rqstFlag;       // 0 for request, 1 for reply
        public  byte			sql_db_cmd;     // mccSqlCmd_t: sqlCmd_BackUp, sqlCmd_Restore
        public  short errType;		// OK/failure (SSRNCError_t)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;		//pad to 32 bit boundary
    } ;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMcastActivateProxyMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer    curMsgVer;
        public byte rplyFlag;
        public  short errType;	//(SSRNCError_t)
        public ushort wsUniqueId;
        public byte proxyActiveFlag;
        public ushort radioUniqueId;
        public byte radioLgcl;
        public uint mcastGroup;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;	// pad to 4 byte boundary
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMcastChangeGroupMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer    curMsgVer;
        public byte rplyFlag;	// 0 - make request, 1 - reply
        public short errType; //Err from CT to WS : comm with radio working initial -1 : OK - 0  (SSRNCError_t )
        public ushort radioUniqueId;
        public byte radioLgcl;
        public uint mcastGroup;
        public uint mcastProxyIP;
        public ushort mcastProxyId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
        public string spare;	// pad to 4 byte boundary
    };

    /// <summary>
    /// 4 bytes: pttState at 0, wsSpeakingUid unaligned at 1 and wsSpeakingPriority at 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMcastPttReportData
    {
        public byte pttState;
        public ushort wsSpeakingUid;
        public byte wsSpeakingPriority;
    };

    /// <summary>
    /// 12 bytes; ip sits unaligned at offset 3, right after the single-byte logicalIx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMcastRecipientInfo
    {
        public ushort resourceId;
        public byte logicalIx;// min 0, max 254
        public uint ip;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        public string spare;
    };

    /// <summary>
    /// 9 bytes: the connection-type byte, then the group and proxy address as uints at offsets 1
    /// and 5.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMcastTPInfo
    {
        public byte mcastConType; // 0	- direct connection to radio, 1 - WS-CT tunneling
	    public uint msactGroup;
	    public uint mcastProxyIP;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMessageReceiver
    {
        public byte appType;
        public uMessageReceiverData msgReceiverData;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMichlolBuffMsg
    {
        public sRadioCtrlHeader header;
        public michlolBuff michlolBuffer;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMichlolModuleParams
    {
        public SSRNCHeader header;
        public ushort userID;
        public byte cmd;
        public byte from_DA;
        public uint msgSeqNum;
        public uint freq;
        public short error;
        /// <summary>
        /// response is 40-byte text holding up to 39 characters; freq and the signed error come
        /// just before it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string response;
    }
    
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sMinVolSettingsMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer curMsgVer;
		public byte moduleMinVolume;
        public byte speakersMinVolume;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;
	};

    /// <summary>
    /// Carries only the new mode after the header. sModeMsg_Ver5 is a separate, longer layout with
    /// an error code, both the current and requested modes, and a spare, so a reader must know
    /// which of the two it received before converting.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sModeMsg
    {
        public SSRNCHeader msgHeader;
        public byte newMode;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sModeMsg_Ver5
    {
        public SSRNCHeader msgHeader;
        public short errorType;
        public byte currentMode;
        public byte requestedMode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }

    /// <summary>
    /// 3 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sModifyRadioAudioGains
    {
        public byte beepsDuringRadioTransmitFlag;	// beeps played before PIM is keyed - inform user that PTT is taking effect
        public byte beepsDuringRadioTransmitGain;   // gain multiplier to be hard-coded along the signal path for these beeps
        public byte spare;							// pad the struct to 4 byte boundary
    }
    
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sMonitorRqstMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer msgVer;
		public ushort voterUniqueId;
		public byte monitorState; //  0 - Aux Mon Stop, 1 - Aux Mon initiate pin, 2 - Aux Mon initiate without pin
		public byte replyFlag;
		public short errType;  // from CT SSRNCError_t
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string spare;
		/// <summary>
		/// sqmValList comes after the 64-byte spare, so it starts 64 bytes past the end of errType
		/// rather than right after it.
		/// </summary>
		public sSqmValList sqmValList;
	};

    /// <summary>
    /// 47 bytes: msgSeqNum at 1, the model text at 5, the serial text at 25 and esn_val at 45. As
    /// ByValTStr fields of size 20, each text holds at most 19 characters plus its terminator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMotoTrboRadioInfo
    {
        public byte from_da; // 1: HOST, 2: DA, 3: CONTROLTOP, Fixed to HOST in IDEN, please refer to enum radioDestination_t
        public uint msgSeqNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string model_num_str; //null terminated max of CHARNUM_IDEN_MODEL_M7100 (20)
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string serial_num_str; //null terminated max of CHARNUM_IDEN_SERNUM_M7100 (20)
        public ushort esn_val;
    } ;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMotoTrboRadioInfoMsg
    {
        public sRadioCtrlHeader header;
        public sMotoTrboRadioInfo MotoTrboRadioInfo;
    } ;

    /// <summary>
    /// 7 bytes: from_da, then msgSeqNum at 1 and rssi_val at 5.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMotoTrboRssiRadioMsg
    {
        public byte from_da; // 1: HOST, 2: DA, 3: CONTROLTOP, Fixed to HOST in IDEN, please refer to enum radioDestination_t
        public uint msgSeqNum;
        public ushort rssi_val;
    } ;

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMselGroupAddRemTalkpathMsg
    {
        public  SSRNCHeader msgHeader;		// msgInitiatorType.msgRespDisposition_msgInitiator_msgVersions
                                            // msgInitiatorType.msgDirection_msgInitiator_msgVersions
                                            // msgInitiatorType.mscHeaderType_msgInitiatorType_msgVersions
        public  sMsgsVer		msgVer;
        public  byte			mselGroupId;    // current msel group the radio is assigned to
        public  sTalkpath talkpath;  // optional talkpath: wsId = 0xFFFF, radioId = 0xFFFF if not used
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;			// Is set to the WS user name who is initiating talkpath request
                                        // Otherwise, it is NOT used in CT --> WS or WS --> CT requests
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;		// pad to 4 byte boundary
    };

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sMselGroupPTTMsg
	{
		public	SSRNCHeader msgHeader;		    // msgInitiatorType.msgRespDisposition_msgInitiator_msgVersions
                                                // msgInitiatorType.msgDirection_msgInitiator_msgVersions
                                                // msgInitiatorType.mscHeaderType_msgInitiatorType_msgVersions
		public	sMsgsVer		msgVer;
		public	byte			mselGroupId;    // current msel group the ws is active on
		public	byte			pttPressState;  // 1/0 = On/Off
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
		public string spare;				    // pad to 4 byte boundary
	};
 
	/// <summary>
	/// 4 bytes: the from and to codes, then a 2-byte spare.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sMsgDirection
	{
		public byte msgDirFrom;		// from message defined enumeration, ... in ssrncPrimRsrcMgmt.h 
		public byte msgDirTo;		// ..., this code will be defined in message specific enumeration
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
		public string spare;
	};
	
	//List of data structures defined in ssrncBaseTypesForMsg.h.h  

    // SSRNC message header type used by all messages in the SSRNC system

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sMsgHeader
	{
		public SSRNCHeader header;
	    public ushort uniqueId;						// Optional unique message ID, this field can be filled 
														// by SSRNC components to identify reliable message receipt
	};

    /// <summary>
    /// 9 bytes: two uint timestamps, then a signed one-byte error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sMsgerAck
	{
		public uint timestamp;
		public uint timestampOfRqst;
		public sbyte err;					// Refers to SSRNCError_t 
	};
	
    //NOTE: This should be kept synchronized with "ProcMessage.h" for Adapter code and messaging routines
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sMsgerBUF
	{
        /// <summary>
        /// The record is 4000 bytes: a 4-byte timestamp followed by the 3996-byte payload. Because
        /// the payload is a ByValTStr, at most 3995 characters are written, followed by a
        /// terminator, and reading stops at the first zero byte of the payload.
        /// </summary>
        public uint timestamp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3996)] 
        public string dataBuff;	// Buffer containing process message - refer to SSRNCMsgGrac.h 
	};

    /// <summary>
    /// 4 bytes, version first and revision second; it sits right after the header in many of the
    /// message records above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sMsgsVer
    {
        public ushort version;
        public ushort revision;
    } ;

    /// <summary>
    /// 36 bytes: the two uint bounds, a 20-byte name of up to 19 characters and an 8-byte spare.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sNetSegmentDefs
    {
        public uint startIp;		// first IP address of the segment; must be within the range of the enclosing Territory
        public uint endIp;		// last IP address of the segment; must be within the range of the enclosing Territory
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string segmentName;	// name of the segent for use in error messages
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string spare;			// pad the struct to 8 bytes boundary
    };


    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sNewPhoneCallData
    {
        /// <summary>
        /// 2051 bytes: lineIx, then two 1025-byte text fields, each holding up to 1024 characters.
        /// </summary>
        public byte lineIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
        public string callId; // Call Id for the received Incoming call
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
        public string phoneNum; // phone num corresponding to the received Incoming call
    };
    
}
