/*
 * Supplies the numeric codes carried inside the message records, together with a few more
 * fixed-layout structs. The enums have no wire layout of their own. Their values travel in byte,
 * short or ushort fields, so each value must be cast to and from the field's type and must fit
 * that field's range. Most members have explicit numbers, so inserting or reordering names cannot
 * move existing codes. IpdsAppType_t is the exception, relying partly on implicit numbering.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Per the trailing comments, only 1, 2, 13 and 14 flow from ipds to ssrnc; every other value
    /// flows back. A threshold start (1) is answered by 3 or error 8, a timed start (2) by 5 or 9,
    /// and the ACP path has its own start reply, completion and error codes. All values are at most
    /// 14, so they fit in a byte.
    /// </summary>
    public enum radioAudioMonitorCommand_t
 {
                AM_CMD_THRESH_START_REQUEST   = 1, //ipds->ssrnc THRESH/ACP
               AM_CMD_TIMED_START_REQUEST    = 2, //ipds->ssrnc TIMED
         AM_CMD_THRESH_START_REPLY     = 3, //ssrnc->ipds
        AM_CMD_ACP_START_REPLY        = 4, //ssrnc->ipds
        AM_CMD_TIMED_START_REPLY      = 5, //ssrnc->ipds
        AM_CMD_ACP_COMPLETE_REPLY     = 6, //ssrnc->ipds
        AM_CMD_END_REPLY              = 7, //ssrnc->ipds
        AM_CMD_THRESH_START_ERROR     = 8, //ssrnc->ipds
        AM_CMD_TIMED_START_ERROR      = 9, //ssrnc->ipds
        AM_CMD_ACP_START_ERROR        = 10, //ssrnc->ipds
        AM_CMD_ACP_END_ERROR          = 11, //ssrnc->ipds
        AM_CMD_END                    = 12, //ssrnc->ipds
        AM_CMD_THRESH_END_REQUEST     = 13, //ipds->ssrnc THRESH
        AM_CMD_ACP_END_REQUEST        = 14, //ipds->ssrnc ACP
 };

 public enum radioAudioMonitorCommandError_t
 {
   /// <summary>
   /// Zero means no error, so a zero-filled field reads as success; the codes run contiguously from
   /// 0 to 10.
   /// </summary>
   AM_CMD_ERR_NONE               = 0,
     AM_CMD_ERR_INTERNAL           = 1,
      AM_CMD_ERR_BAD_PARAM          = 2,
     AM_CMD_ERR_TIMOUT             = 3,
       AM_CMD_ERR_REFUSED            = 4,
       AM_CMD_ERR_AUDIO              = 5,
     AM_CMD_ERR_USER_CFG           = 6,
     AM_CMD_ERR_ALRDY_RUNNING      = 7,
     AM_CMD_ERR_NOT_RUNNING        = 8,
     AM_CMD_ERR_DURATION           = 9,
     AM_CMD_ERR_TOO_SHORT          = 10
 };

 	public enum radioAudioTriggerType_t
		{
    		/// <summary>
    		/// Explicit values 0 to 3; the trailing comma after the last member is permitted by C#.
    		/// </summary>
    		ADM_TRIGGER_SELF        = 0,	// ...Radio's remote microphone
    		ADM_TRIGGER_INTERCOM    = 1,	// ...interconnected intercom
			ADM_TRIGGER_TELEPHONE   = 2,	// ...interconnected telephone
    		ADM_TRIGGER_RADIO 	    = 3,	// ...radio microphone input
		};

		public enum radioAudioACPtype_t
		{
			ADM_ACP_RX    = 0,	// abstract acp type definition as requested by IPDS application
			ADM_ACP_TX    = 1,	
			ADM_ACP_RX_TX = 2,	
		};
	
    // All text messages have to be null terminated
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sTriggerData
    {
        public byte type;
        public byte status;
        public byte user_code;
        public byte fan_speed;
    }



    public enum adminCommand_t
    {
        /// <summary>
        /// No member is 0, so a zero-initialised value of this enum matches neither command.
        /// </summary>
        cmdStart = 1,
        cmdEnd = 2
    };

    public enum ssrncError_t
    {
        /// <summary>
        /// errOk is 0, so a zero-filled error field reads as success. The codes run contiguously up
        /// to errLastError at 52, so every value fits both the signed-byte and the short error
        /// fields used in the records.
        /// </summary>
        errOk = 0,
        errInvalidParam = 1,	// general erroroffset to allow application spicific error definition. 
        errTimeout = 2,			// Last error define at very end of definition
        errNotAllowed = 3,
        errEntityNotFound = 4,
        errFailedToSendMessage = 5,
        errInTestState = 6,
        errInvalidConState = 7,
        errInitFailed = 8,
        errUnknownEvent = 9,
        errUnknownCT = 10,
        errMaxClients = 11,
        errCmdBlockedByOtherMode = 12,
	    errFailedToRead = 13,
        errFailedToWrite = 14,
        errOpenFailure = 15,
        errInvalidMessage = 16,
        errCMTinit = 17,
        errIcmTxInit = 18,
        errIcmRxInit = 19,
        errAndBeforeRadio = 20,
        errUnknownUserName = 21,
        errCrypto = 22,
        errSslConnect = 23,
        errEccNotFound = 24,
        errAlreadyLoggedIn = 25,
        errFailedToFeedEcc = 26,
        errEccFailure = 27,
        errModifyOnlyPasswd = 28,
        errBadPasswdFormat = 29,
        errSameAsOldPasswd = 30,
        errLongerThenMaxLen = 31,
        errShorterThenMinLen = 32,
        errRequiresMixedcaseAlphaNum = 33,
        errChangeTooSoon = 34,
        errBlockedByCriticalOp = 35,
        errFailedToStart = 36,
        errResourceNotAssigned = 37, // resource not assigned.
        errFailedToClose = 38,
        errGroupAlreadyExist = 39,
        errSomeMallocFailure = 40,
        errNullObj = 41,
        errIplistNotfound = 42,
        errWrongStep = 43,
        errExecFailure = 44,
        errPartialSuccess = 45,
        errMBcomm = 46,
        errMBmessage = 47,
        errMBals = 48,
        errMBals2 = 49,
        errNotInTestMode = 50,
        errProcPhBook     = 51,
        errLastError = 52
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct sRadioAdminMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        /// <summary>
        /// AdminCmd is a short carrying a radioAdminCmd_t value, so it needs a cast both ways; for
        /// example, (short)radioAdminCmd_t.RADIO_ADMIN_CMD_REBOOT stores 1.
        /// </summary>
        public short AdminCmd; // radioAdminCmd_t
        public ushort usrDaId;
        public short err;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }

    public enum administrativeStatus_t
    {
        ADMIN_STATUS_UNLOCKED          =  0,	// radio is Operational
        ADMIN_STATUS_PROCESSING        =  1,	// temporarily down because it is stopping
        ADMIN_STATUS_SHUTTINGDOWN      =  2,	// APC shutting down to issue a restart
        ADMIN_STATUS_DIAGNOSTICS       =  3		// Goldbar or Gallatin in Diag mode  /   iTMS in Diag mode
    };

    public enum radioAdminCmd_t
    {
        RADIO_ADMIN_CMD_UNLOCK      = 0,
        RADIO_ADMIN_CMD_REBOOT      = 1,
        RADIO_ADMIN_CMD_SWITCH_MODE = 2,
        RADIO_ADMIN_CMD_SET_SM_MODE = 3
    };

    public enum radioModes_t
    {
        /// <summary>
        /// UNDEFINED is 0, so a zero-filled mode field reads as undefined rather than as any
        /// working mode.
        /// </summary>
        RADIO_MODE_UNDEFINED   = 0,
        RADIO_MODE_MAIN        = 1,     // NORMAL mode
        RADIO_MODE_RATD        = 2,    // TEST mode      alt: Centralized Mirror No-Host mode
        RADIO_MODE_LOW_TIER    = 3,    // REDUCED functionality mode - the severe form of ordinary "no host connection" problem -  NOT Starting applications -- only remote DEBUG
        RADIO_MODE_MMC_TEST    = 4,    // MANUFACTURER mode - firmware only (no Linux OS)
        RADIO_MODE_GUI_TEST    = 5,    // GUI Controller Test mode. Bypass all RADIO test steps and with GUI Test Controller over Putty / SSH
        RADIO_MODE_SM_FIX_MODE = 6    
    }
    
	public enum SSRNC_Src_Id_t
	{
		/// <summary>
		/// Values are grouped by their high nibble.
		/// </summary>
		srcId_radio_0x00 = 0x00,	// default address: linux interface
		srcId_L4_0x01 = 0x01,	
		srcId_mmc_0x02 = 0x02,
		
		srcId_mri_0x10 = 0x10,
		srcId_helixUtils_0x11 = 0x11,
		
		srcId_webService_0x20 = 0x20,
		
		srcId_safenet_0x30 = 0x30,
		
		srcId_maverick_0x40 = 0x40,
		
		srcId_safetyNet_0x50 = 0x50,
		
		srcId_SSRNC_CT_0x60 = 0x60,
		
		srcId_MCC7500_CT_0x70 = 0x70,
		
		/// <summary>
		/// Only 0x80 is named, although the comment reserves 0x80 to 0x8E. Enum.IsDefined is false
		/// for 0x81 to 0x8E, so received values in that block must be matched with a range test
		/// rather than by name.
		/// </summary>
		srcId_IPEct_control_top_0x80 = 0x80,	// 0x80 thru 0x8E for IPEct_ct
		
		srcId_IPDS_or_dummy_0x90 = 0x90
	};

	//
	// Subscriber Resource Unit Allocation 
	//
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct sSRU_Allocation
	{
		/// <summary>
		/// name, spare and the 30-byte alias together fill 32 bytes, so SRU_ix_start lands at
		/// offset 32 and the record totals 34 bytes.
		/// </summary>
		public byte name;	// sSRU_Name
		public byte spare;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string alias;	// (32bit align) ASCIIZ name associated with sSRU
		//
		public byte SRU_ix_start;
		/// <summary>
		/// Example: SRU_ix_start 4 with nSRUs 3 covers entries 4, 5 and 6; nSRUs 0 covers none.
		/// </summary>
		public byte nSRUs;	// sSRU[SRU_ix_start ... SRU_ix_start+nSRUs-1]
	};
    #region proc  MMI - NOT ACTIVE AT THIS TIME
// from file ssrnc-msg-iphbResTypeDefs.h 
	//
	// Caller Source Address:
	//
	// Application type, IP, process ID, and resource ID
	// uniquely identify unit (caller) and application
	//
	// For Phonebook application, these components identify specific resource
	// For other applications, these components are NA (0xFFFF, 0xFFFFFFFF, 0xFFFFFFFF)

	public enum ssrnc_resourceId_t
    {

        /// <summary>
        /// Numbering has gaps: 0 to 10, then 40, 50 to 62 and 100. The numeric suffixes of the
        /// later names do not follow the values (ProcPhBook12 is 55), so refer to members by name
        /// rather than deriving values from the suffix.
        /// </summary>
        cSRC_GUI0_GEN_PURPOSE = 0,
        cSRC_GUI1_ALERT = 1,
        cSRC_GUI2_NEXT = 2,
        cSRC_GUI3_CABINET = 3,
        cSRC_GUI4_DESKSET = 4,
        cSRC_GUI5_VIGILANZA = 5,
        cSRC_GUI6_TELEPHONE = 6,
        cSRC_GUI7_MOBILE = 7,
        cSRC_GUI8_BEACONTRACKER = 8,
        cSRC_GUI9_FTP_SERVER = 9,
        cSRC_GUI10_RADIO_TSA = 10,

        cSRC_ProcPhBook1 = 40,

        cSRC_ProcPhBook2 = 50,
        cSRC_ProcPhBook3 = 51,
        cSRC_ProcPhBook4 = 52,
        cSRC_ProcPhBook5 = 53,
        cSRC_ProcPhBook6 = 54,

        cSRC_ProcPhBook12 = 55,
        cSRC_ProcPhBook13 = 56,
        cSRC_ProcPhBook14 = 57,
        cSRC_ProcPhBook15 = 58,
        cSRC_ProcPhBook16 = 59,
        cSRC_ProcPhBook17 = 60,
        cSRC_ProcPhBook18 = 61,
        cSRC_ProcPhBook19 = 62,

        cSRC_ProcPhBook20 = 100,
    };
    #endregion
	//
    // CFB containers are GUI2:3:4:5  (containers 3-8 in new SSRNC system)
    // MFB containers in single tron GUI are GUI5 , in dual tron GUI are GUI5:GUI6  (containers 9-10)
    //
    public enum IpdsAppType_t
	{
		/// <summary>
		/// Members without a value take the previous one plus one: 2 to 5 follow the 1 here, and
		/// counting on from the explicit 6 puts RADIO_TSA at 21. Inserting a member anywhere in
		/// either run renumbers every implicit member after it.
		/// </summary>
		IPDS_PC_GUI_TEMPLATE_1=1,
		IPDS_UMTS_GUI_PRIOR_TFT,
		IPDS_UMTS_GUI_TFT,
		IPDS_UMTS_GUI_R7,
		IPDS_UMTS_GUI_R9,	
		IPDS_IPDS_GUI_TEMPLATE=6,
		IXTALOR1_APP_TEMPLATE,
		IPDS_TRON_GUI,			    		// new last IPDS-UMTS app APP_TEMPLATE2 ("tron" specific) 
		XENON_GUI,					
		NORVEVO_GUI,
		SSRNC_TUNNEL,
		VTB_ALERT,
		VTB_NEXT,
		VTB_CABINET,
		VTB_DESKSET,					
		VTB_VIGILANZA,
		VTB_TELEPHONE,
		VTB_MOBILE,
		VTB_BEACONTRACKER,
        FTP_SERVER,
        RADIO_TSA,	//APP_MAX_ID would be 21
        /// <summary>
        /// These two are explicit, so they keep their values whatever is added above them.
        /// </summary>
        IPDS_MCPTT = 50,
        PRINT_SERVER = 255	// very high priority
	};

    // Application level Message Type
	public enum SSRNC_MsgType_t
    {

        /// <summary>
        /// All codes lie between Min at 2000 and Max at 57000. They are explicit and not
        /// contiguous, so the declaration order carries no meaning.
        /// </summary>
        msgType_enum_Min = 2000,

        // Radio application level messages
        msgType_enum_modeMsg = 2001,
        msgType_enum_radioAdminMsg = 2002,
        msgType_enum_userLogin = 2003,
        msgType_enum_userLogout = 2004,
        msgType_enum_radioPhBookDataMsg = 2005,
        msgType_enum_GlobalAliasDBDownloadMsg = 2006,
		msgType_enum_genericFileRequest = 2007,
        msgType_enum_modifyPasswordRqst = 2008,
        msgType_enum_minGainConfigMsg = 2009,
        msgType_enum_radioPttStatus = 2010,      //< ws <--> ct unique ptt message
        msgType_enum_radioTBroadcast = 2011,      //< ws <--> ct unique texting message
        msgType_enum_radioAudioMonitorMsg = 2012,
        msgType_enum_logicalIndexAddRemove = 2013,
        msgType_enum_michlolMsg = 2014, //< ws <--> ct unique michlol szyfr message
        msgType_enum_IdenRadioAffMsg = 2015, //<affiliation message IDEN
        msgType_enum_MotoRadioAffMsg = 2016, //<affiliation message TRUNKd
        msgType_enum_IdenGCAffMsg = 2017, //<GC affiliation message IDEN
        msgType_enum_TrunkedGCAffMsg = 2018, //<GC affiliation message TRUNKd
        msgType_enum_MmcEventMsg = 2019,
        msgType_enum_RadioRfStatusMsg = 2020, //<affiliation message M8600
        msgType_enum_MMRAffMsg = 2021, //<affiliation message M8600
        msgType_enum_MMRGCAffMsg = 2022, //<GC affiliation message M8600
        msgType_enum_IdenDASAffMsg = 2023, //<affiliation message IDEN
        msgType_enum_MotoTrboRssiMsg = 2024,
        msgType_enum_MotoTrboRadioInfoMsg = 2025,
        msgType_enum_GUVersionMsg = 2026,
		
		msgType_enum_checkEso5050 = 2200,
	
        // VTB Solution
        msgType_enum_sndCtrlMsg = 2500, //< 'snd' for sound control (ALRM,INTER,TELE) in VTB
        msgType_enum_plCgMsg = 2501, //< 'pl' for phbk control in VTB
		msgType_enum_mfInitCgMsg = 2502,
		msgType_enum_mfPlayCgMsg = 2503,
        msgType_enum_pendingAlarms = 2504,

        msgType_enum_IcmAudioControlRqstMsg = 2507,
        msgType_enum_IcmAudioGainChange = 2508,

        msgType_enum_webAppModeMsg = 2509,

		msgType_enum_MdcRadioInterfaceMsg	=	2510,

        // SPDS (Surveillance Player)
        msgType_enum_wafRecord = 2511,

        msgType_enum_MZC_Msg = 2512,
		
		msgType_enum_bootReason = 2513,
        
        msgType_enum_mcast_db_startStop = 2515,

        // TRON feature
        msgType_enum_tronNotification = 2516,

        msgType_enum_ServerMode = 2517, // Request From Test Utility

        // Advanced Feature Management
        msgType_enum_AvancedFeatureConfigMsg = 2518,

        msgType_enum_limitsRfMsg = 2519,

        msgType_enum_hrdAudioControlMsg = 2520,

        //Secure ISSI
        msgType_enum_anonymIssiMsg = 2521,

        // Beacon Tracker
        msgType_enum_BTrackerSessionState = 2526,
        msgType_enum_BTrackerSessionStop = 2527,
        msgType_enum_BTrackerLocationReport = 2528,
        msgType_enum_BTrackerWarningMsg = 2529,
        msgType_enum_BTrackerPatterningAlarm = 2531,
        msgType_enum_BTrackerRxLevelIndiGet = 2534,
        msgType_enum_BTrackerRxLevelIndiSet = 2535,  // setReq/setReqAck, RxLevel: 0.5W~10W, Direction: Down/Up/UpAndDown/None
        msgType_enum_BTrackerConfigSet = 2536,
        msgType_enum_BTrackerRfDataSet = 2537,
        /// <summary>
        /// These two are declared after 2537 but take 2532 and 2533, and 2530 is declared further
        /// down among the MCPTT codes. Look codes up by value, not by their position in the list.
        /// </summary>
        msgType_enum_BTrackerConfigGet =  2532,
        msgType_enum_BTrackerRfDataGet = 2533,
        msgType_enum_BTrackerSearchState = 2538,

        // MCPTT application messages
        msgType_enum_mcpttPocConnectStatusMsg = 2530,
        msgType_enum_mcpttSystemMsg = 2539,
        // Ping Support
        msgType_enum_pingCheckRequest = 2540,
        msgType_enum_pingCheckReply = 2541,

        // IPSE Integration: Floor control
        msgType_enum_MSI_FloorControlConfiguration = 2732,
        msgType_enum_MSI_GetFloorControlRequest    = 2733,
        msgType_enum_MSI_FloorControlResponse      = 2734,
        msgType_enum_MSI_MSChangeNotification      = 2736,

        // Title Display
        msgType_enum_titleDisplayMsg = 2732,

        /// <summary>
        /// titleDisplayMsg just above and MSI_FloorControlConfiguration both equal 2732. C# allows
        /// this, but a received 2732 cannot tell them apart, Enum.ToString may return either name,
        /// and a switch cannot list both as separate cases.
        /// </summary>
        msgType_enum_modeMsg_Ver4 = 2800,
		
		msgType_enum_IPsecIkeIntrMsg_Ver4 = 2801,
		
		msgType_enum_loginMsg = 2802,
		
		msgType_enum_streamingTh = 2803,
		
		// group selector ssrnc-2.12
		msgType_enum_mselGroup = 2804,
		
		msgType_enum_modeMsg_Ver5 = 2805,
		
		msgType_enum_SelfTestStatus = 2806,
		
		msgType_enum_CmteTestStatus = 2807,
		
        msgType_enum_IPDSAudAdmnSettingsRqst = 2808,
       
		msgType_enum_IPDSAudAdmnSettingsRspns = 2809,
		
		msgType_enum_ResLdRelStatusNtfMsg = 2810,
		
		msgType_enum_MMCVoterNodeList = 2811,
		
		msgType_enum_radioOperInfo = 2812, //< SNK/CLE <--> Radio type, version
		
		msgType_enum_ReloadDBMsg = 2813,
		
		msgType_enum_L3_COMMAND_MSG = 2814, // L3 Command

        msgType_enum_L3_AM_DATA_MSG = 2815, // L3 Audio Monitor data

        msgType_enum_CmteAudioDataReq = 2816, // CMTE audio Test request generated by TUI

        msgType_enum_CmteAudioDataReply = 2817, // CMTE audio Test Response

        msgType_enum_radioCtrlMsg = 2818, // generic msg element for radio ctrl messages

        msgType_enum_IdenModuleParamsMsg = 2819, // radio ctrl messages IDEN radio module

        msgType_enum_IdenPrivacyKeyParamsMsg = 2820, // radio ctrl messages Privacy msgs

        msgType_enum_IpdsPingMsg = 2821,
		
		msgType_enum_MichlolModuleParamsMsg = 2822, // radio ctrl messages MICHLOL module

        msgType_enum_MsgBackup = 2823,

        msgType_enum_fileDataMsg = 2824,
		
		msgType_enum_HotStandbyMsgRqst = 2825,
		
		msgType_enum_serviceFunctionRqst = 2827,
		
		// ALS Updates
        msgType_enum_LrrpRequest = 2828,
		
		msgType_enum_LrrpEndSession = 2829,
		
		msgType_enum_LrrpReport = 2830,
		
        // IPSE Integration: Voice Post
        msgType_enum_VoicePostConnectRqstMsg = 2831,

        msgType_enum_VoicePostConnectRspnsMsg = 2832,

        msgType_enum_VoicePostDisconnectRqstMsg = 2833,

        msgType_enum_VoicePostRadioStatusMsg = 2834,

        // Mobile Tunnel status
        msgType_enum_MTStatusMsg = 2835,

        // ALS-2.25
        msgType_enum_activateTestModeMsg = 2836,

        // IPSE-2.25
        msgType_enum_IpseConfig = 2837,

        // ALS-2.28
        msgType_enum_tronMsg = 2838,
		
		// enum. types for strongSwan integration
		msgType_enum_strongSwanInterface = 2839,
		
		// Peripheral Support
        msgType_enum_peripheralMessage = 2840,

        // I-state
        msgType_enum_incidentState = 2841,

        // socket server
        msgType_enum_admin = 2842,

		msgType_enum_symblLevelSour = 2843,
		
		msgType_enum_miniComm = 2844,
		
		msgType_enum_adjacentSites = 2845,

		msgType_enum_convToConvAudSess = 2847,

		msgType_enum_confFwd = 2848,

        msgType_enum_radioConnectivitySA = 2849, 
		
		msgType_enum_MCCSupportFile = 2850,

        msgType_enum_ALARMS = 2900,

        msgType_enum_audioInhibitControlMsg = 2901,

        msgType_enum_audioInhibitStatusMsg = 2902,

        msgType_enum_localAudTestMsg = 2903,

        msgType_enum_pendingDispAlarms = 2904, //<PendingAlarms: IPDSHandler -> AlarmsGui

        msgType_enum_dispControlMsg = 2905, //<DispAlarm IPDSHandler -> AlarmsGui

        msgType_enum_dispStatusMsg = 2906, //<DispAlarm Status

        msgType_enum_pendingDispAlarmInfo = 2907, //<PendingDispAlarms will follow

        msgType_enum_loginMsg_Ver4 = 2908,

        msgType_enum_pwrCtrlMsg = 2909, //< SwitchoverController <--> MSC PwrCtrl: Requests and responses

        msgType_enum_pwrCalMsg = 2910, // PowerController <--> power calibration mode request. PCT-1.14

        msgType_enum_hrdinfoUpdateMsg = 2911, //<HwInput Agent -> ApplicationController

        //Beeps 2913 used for audio control
		
		msgType_enum_x509Msg = 2914,
		
		msgType_enum_linuxUsrCfgMgmt = 2915, //< SwitchoverController Linux User configuration
		
		msgType_enum_ssrAlaisDb = 2916, //< Message type for the new table Logical Index Description

        msgType_enum_admMuteInfo = 2917,

        // ALS-2.29 Message type already declared in previous release but now used with CASTLE
        msgType_enum_monitorAlarm = 2918,

        msgType_enum_monitorAlarmRqst = 2919,
		
		// SSRNC 2.6 Introduced types:
		msgType_enum_serviceFunctionRqstMsg = 20001,  // ssrncError_t serviceFunctionRqst(... rstSysMsg_t) -- refer to sysSoftwResetUtils.h
													 // [internal to SFI Handler in System Controller ] SL --> MMC L3 service/utility type of messages 
		
		// please refer to comms-handler-internal-types-and-constants.h
		msgType_enum_swdl = 20002,				 	 // [internal to communication between Comm Handler in System Controller and L3 ] MMC <--> SL
		msgType_enum_presence = 20003,			 	 // [internal to communication between Comm Handler in System Controller and L3] MMC <--> SL
		
		
		
		/// <summary>
		/// From here on the codes exceed 32767, so a signed 16-bit field cannot hold them, while an
		/// unsigned 16-bit field can, up to Max at 57000.
		/// </summary>
		msgType_enum_mobileTunnel = 35002,			 // 7500 to SSRN conversion
		
		msgType_enum_tron_eSSPO  = 50999,
		
		msgType_enum_Cfb_Mfb_Dsp = 56666, // System Status (CFB/MFB, DSP Status)

        msgType_enum_Max = 57000
    } ;
}
