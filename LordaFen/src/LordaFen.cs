/*
 * Defines the packed binary records these programs exchange, plus a few comparers for ordering
 * keys. Most message structs start with an SSRNCHeader followed by their payload. Pack = 1 removes
 * all padding, so each field's offset is the running sum of the sizes before it. Fixed-size
 * ByValTStr strings and fixed-length arrays keep every record a constant size. Newer versions
 * embed the earlier struct whole as their first field, usually named oldMsg, then append fields
 * and spare bytes, so the older layout stays an exact prefix of the newer one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

namespace LordaFen
{
	/// <summary>
	/// Has no StructLayout attribute, so it gets the default sequential layout with natural packing
	/// instead of Pack = 1; padding may appear between fields, and its offsets need not match a
	/// byte-packed record with the same fields.
	/// </summary>
	public struct Audio_Settings_Str
	{
		public SSRNCHeader msgHeader;
		public UInt16 uniqueId;
		public byte gain_type;
		public byte device;
		public sbyte gain;
	}

	/// <summary>
	/// ChannelAudioParam is 4 bytes, so the payload after the header is 2 + 3 × 4 + 2 = 16 bytes,
	/// with active_input_channel at header+14.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct Audio_Settings_MsgNew
	{
		public SSRNCHeader msgHeader;
		public UInt16 uniqueId;
		public ChannelAudioParam radioMonoChParam;
		public ChannelAudioParam stereoChParam;
		public ChannelAudioParam speakerChParam;
		public UInt16 active_input_channel;
	}

	/// <summary>
	/// The whole earlier Audio_Settings_MsgNew comes first, so a reader that knows only that layout
	/// finds its fields at unchanged offsets; curMsgVer and the AGC, equalizer and gain fields all
	/// come after it.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct Audio_Settings_MsgNew_ver4
	{
		public Audio_Settings_MsgNew oldMsg;
		public sMsgsVer curMsgVer;
		/// <summary>
		/// useAGC and eqAndSqmGainConfigured are single bytes on the wire, while DevicesAudioInfo
		/// carries the same two settings as Boolean.
		/// </summary>
		public byte useAGC;
		public ChannelAGCParam radioMonoAGCParam;
		public ChannelAGCParam stereoAGCParam;
		public byte eqAndSqmGainConfigured;
		public equalizerInit_Info radioMonoEqParam;
		public equalizerInit_Info stereoEqParam;
		public equalizerInit_Info speakerEqParam;
		public byte sqm_upper_band_gain;
		/// <summary>
		/// With the default ANSI character set this spare takes 83 bytes; the marshaller writes at
		/// most 82 characters followed by a terminating zero.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 83)]
		public string spare;
	}

	/// <summary>
	/// After the header, cpu_usage sits at header+0 and is_dsp_usage_flag at header+2, for a total
	/// of header size + 4 bytes.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct CPUUsageMsg
	{
		public SSRNCHeader msgHeader;
		public UInt16	cpu_usage;
		public UInt16	is_dsp_usage_flag;
	}

	/// <summary>
	/// taskID starts at header+2 with no alignment padding, and task_name at header+6. The record
	/// ends at header+31, and task_name holds at most 24 characters plus its terminator.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct CPUUsageTasksMsg
	{
		public SSRNCHeader msgHeader;
		public UInt16 cpu_usage;
	    public UInt32 taskID;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 25)]
        public string task_name;
	}

	/// <summary>
	/// Has no SSRNCHeader of its own, unlike the message structs around it. resType is at offset 0,
	/// uniqueID at offset 1 (unaligned), and name takes the next 20 bytes, so it holds up to 19
	/// characters.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddModifyResourcesConfig
	{
		public byte resType;
		public UInt16 uniqueID;
		
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string name;
		
		public ResourceGroupList groupList;
		public sbyte on;
		public SessionParam sessParam;
		public byte pttPriority;
		public ResourceRadioDetails radioDetails;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string sipPhoneNum;
		/// <summary>
		/// errorType is the last byte, after every configuration field.
		/// </summary>
		public sbyte errorType;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct active_srnc_version
	{
		public SSRNCHeader msgHeader;
		public ushort success;//0 or 1 instead of True and False because this struct is used both in C and C#
	}
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ActiveReleaseVerMsg
	{
		public SSRNCHeader msgHeader;
		public sbyte errorType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string releaseName;
	}
	/// <summary>
	/// Shares its first 7 bytes (2 + 1 + 4) with AudioKeyInfo. After that, relaseVersion sits
	/// between the install date and errorType, so errorType is at offset 27 here but at offset 7 in
	/// AudioKeyInfo. Whole record: 7 + 20 + 1 + 32 = 60 bytes.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ReleaseVersAndAudioEncKeyInfo
	{
		public UInt16 audioKeyID;
		public byte useEncryptionFlag;
		public UInt32 audioKeyInstallDate;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string relaseVersion;//from ver 7
		public byte errorType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string spare;//from ver 7
	}
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct SwReleaseInfo
	{
		/// <summary>
		/// Holds up to 84 characters; the 85th byte is the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 85)]
		public string releaseName;
		public VersNum releaseVer;
		public int installDate;
		public int buildDate; // date in format of epoch time in sec
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
		public string spare;
	}
	/// <summary>
	/// activeReleaseVersAndAudioInfo takes 60 bytes right after the one-byte errorType.
	/// DaSwRelease, the 20-byte parameters version name and 211 spare bytes follow in that order.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ActiveSysInfoMsg
	{
		public SSRNCHeader msgHeader;
		public byte errorType;
		public ReleaseVersAndAudioEncKeyInfo activeReleaseVersAndAudioInfo;
		public SwReleaseInfo DaSwRelease;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string systemParamsVerName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 211)]
		public string spare;
		
	}

    /// <summary>
    /// downloadDate comes before the group record, and errorType comes after it.
    /// </summary>
    [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
    public struct AddRemoveGroupConfigMsg
    {
        public SSRNCHeader msgHeader;
        public uint downloadDate;
        public GroupData group;
		public sbyte errorType;
    }

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddModifyTerrConfigMsg
	{
		public SSRNCHeader msgHeader;
		public uint downloadDate; 
		public ExtTerrData terrData;
		public sbyte errorType;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddModifyUserConfigMsg
	{
		public SSRNCHeader msgHeader;
		public UInt32 downloadDate; 
		/// <summary>
		/// In this message errorType comes before the user record, whereas the group and territory
		/// messages put it after their data. Each message must be read with its own field order.
		/// </summary>
		public sbyte errorType;
		public SsrnConfigUser ssrnUser;		
	}	

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConnectPathReportForGUI
	{
		public SSRNCHeader msgHeader;
		public UseSipOmcForConnect connectPath;	
	}

	/// <summary>
	/// The group list directly follows the basic record with no gap, so it starts at
	/// sizeof(BasicResRecord).
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BasicResRecordAndGroups
	{
		public BasicResRecord basicData;
		public ResourceGroupList groupList;
	}

	/// <summary>
	/// Offsets under Pack = 1: cardIP at 0, deviceType at 4, uniqueID at 5, name at 7, proxyName at
	/// 27, pttPriority at 51, priv at 52, and terrData at 53.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BasicResRecord
	{
		public UInt32 cardIP;
		public byte deviceType;
		public UInt16 uniqueID;
		
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string name;
		
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string proxyName;
		
		public byte pttPriority;
		public byte priv;
		public TerritorialResData terrData;
		public ResourceRadioDetails radioDetails;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct AddRemConfUserMsg
	{

		public SSRNCHeader msgHeader;
		public ADD_REM_CONF_USER confUserData;
	}

	/// <summary>
	/// Adds a 16-byte initiator name (at most 15 characters) and 32 spare bytes after the earlier
	/// message, so this record is exactly 48 bytes longer than AddRemConfUserMsg.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct AddRemConfUserMsgVer1Sub0
	{
		public AddRemConfUserMsg oldMsg;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string initiatorUserName;	// Name of the Conference Initiator
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string spare;	
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct AddRemSipConfUserMsg
	{
		public SSRNCHeader msgHeader;
		public ADD_REM_SIP_CONF_USER sipConfData;
	}

	/// <summary>
	/// Begins with the same 22 bytes as ADD_REM_CONF_USER: a 2-byte bridge id and a 20-byte
	/// conference name. After that, this form carries CONNECT_SIP_DATA, while the other carries an
	/// initiator id and ConnectResourceData.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ADD_REM_SIP_CONF_USER
	{
		public UInt16 bridge_uniqueId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string confName;
		public CONNECT_SIP_DATA sipUserData;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct CONNECT_SIP_DATA
	{
		public SIPCallData call_data;
		/// <summary>
		/// The error byte follows the SIP call data, so its offset is sizeof(SIPCallData).
		/// </summary>
		public sbyte error_type;
	}


	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ADD_REM_CONF_USER
	{
		public UInt16 bridge_uniqueId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string confName;
		public UInt16 initiator_uniqueId;
		public ConnectResourceData operUserData;
	}

	/// <summary>
	/// The initiator and recipient are two resourceData records in that order. The session
	/// parameters, key id and errorType follow the request source and volume.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConDisconOneToOne
	{
		public SSRNCHeader msgHeader;
		public UInt16 uniqueId;
		public byte participationFlag;
		public resourceData initiatorUser;
		public resourceData recipientUser;
		public byte requestSource;
		public byte volume;
		public SessionParam sessionParam;
		public byte keyID;
		public sbyte errorType;	
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConDisconOneToOneVer1Sub0
	{
		/// <summary>
		/// Everything after oldMsg is appended to the earlier layout. These fields include the user
		/// name, speech-start and timeout settings, creation time, multicast data and MDC port, and
		/// 9 spare bytes end the record.
		/// </summary>
		public ConDisconOneToOne oldMsg;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string userName;		// Name of the Radio User
		public byte speechStartMode;
		public UInt16 timeout;
		public byte speechStartModeR1;
		public byte speechStartModeR2;
		public UInt32 creationTime;	// creation time in seconds UNIX style
		public sMcastTPInfo mcastInfo;
		public byte nonRxDuringTxFlag;
		public UInt16 mcastProxyUid;
		public UInt16 mdc_port_id;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
		public string spare;	
	}

	/// <summary>
	/// Payload after the header is 2 + 2 + 1 + 4 + 1 + 1 = 11 bytes, with timeStamp at header+5 and
	/// errorType in the last byte.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConDisconOMCReport
	{
		public SSRNCHeader msgHeader;
		public UInt16 myUniqueId;
		public UInt16 remResId;
		public byte connType;
		public UInt32 timeStamp;
		public byte orderSrc;
		public sbyte errorType;	
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConDisconOMCReportVer1Sub0
	{
		/// <summary>
		/// Extends the OMC report. The multicast fields here are flat values (type, proxy IP,
		/// group, proxy id), whereas the one-to-one message carries an sMcastTPInfo.
		/// </summary>
		public ConDisconOMCReport oldMsg;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string userName;		// Name of the Radio User
		public byte initiatorLgcIx;
		public byte recipientLgcIx;
		public byte speechStartMode;
		public byte speechStartModeR1;
		public byte speechStartModeR2;
		public UInt16 timeout;
		public byte mcastConType;
		public UInt32 mcastProxyIP;
		public UInt32 mcastGroup;
		public UInt16 mcastProxyUid;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
		public string spare;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConDisconSMSCmdMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer msgVer;
		/// <summary>
		/// Unlike most records, spare sits right after the version, so remSMSGatewayIp starts 96
		/// bytes after msgVer.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 96)]
		public string spare;
		public UInt32 remSMSGatewayIp;
		public UInt16 wsUniqueId;
		public UInt16 resUniqueId;
		public byte remoteLgclIx;
		/// <summary>
		/// idenNumLen is a separate count byte. idenNum itself is a 20-byte field holding at most
		/// 19 characters.
		/// </summary>
		public byte idenNumLen;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string idenNum;
		/// <summary>
		/// 140 bytes on the wire, so at most 139 characters are written before the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 140)]
		public string smsMsg;
		public byte from_DA;
		public UInt16 timeInterval;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConDisconnRadioPatchInfo
	{
		public SSRNCHeader msgHeader;
		public byte conDisconFlag;	// 1 - connect, 2 - disconnect
		/// <summary>
		/// The WS id comes first, then the R1 and R2 ids. The logical index and the user name for
		/// each radio follow later in the record.
		/// </summary>
		public UInt16 WsUniqueId;
		public UInt16 R1UniqueId;
		public UInt16 R2UniqueId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string userName;
		public byte logicalR1Ix;	// Interproce | X logical index
		public byte logicalR2Ix;	// Interproce | X logical index
		public byte speechStartMode;
		public UInt16 timeout;
		
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
		public string spare;
	}

	// The structure that holds a resource info for connections
	// notification in case of the Critical Restart. Actually we'll
	// use it in both Critical and regular restart.
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ConfRecordForListMsg
	{
		public SSRNCHeader msgHeader;
		public ConfListForTarget confData;	
	}

	// Conference information for OMC, each record in the message should fit the conditions
	//		1. relevant only for the specific Gateway (from who we are receiving the message)
	//		2. is permanent ("initial") or is created by user request
	//		3. is already active ("Conf")
	//		4. OMC should receive "initial" conferences and "user_request - conf" conferences
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ConfReportMsg
	{
		public SSRNCHeader msgHeader;
		public byte confNum; // for now is going to be 1 for every report message that targets OMC
		/// <summary>
		/// The conference record follows the one-byte count with no padding.
		/// </summary>
		public ConferenceInfoReportVer1Sub0 confRecord;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ConferenceInfoReportVer1Sub0
	{
		/// <summary>
		/// The earlier ConferenceInfoReport comes first. The user name, creation timestamp, board
		/// session parameters and 30 spare bytes are appended after it.
		/// </summary>
		public ConferenceInfoReport	oldMsg;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string userName;			// Name of the Radio User
		public UInt32	timeStamp;   // creation time in seconds since 00:00:00 UTC, January 1, 1970  
		public SessionParam boardConfSesParam;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
		public string spare;
	}

	/// <summary>
	/// Two SessionParam blocks back to back: osRes first, hostRes second.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ResSessionParams
	{
		public SessionParam osRes;
		public SessionParam hostRes;
	}

	/// <summary>
	/// Carries the same audio settings as Audio_Settings_MsgNew_ver4 without the header, uniqueId,
	/// version and spare fields. The two flags are Boolean rather than bytes, and the struct has no
	/// Pack = 1 attribute.
	/// </summary>
	public struct DevicesAudioInfo
	{
		public ChannelAudioParam radioMonoChParam;
		public ChannelAudioParam stereoChParam;
		public ChannelAudioParam speakerChParam;
		public UInt16 active_input_channel;

		public Boolean useAGC;
		public ChannelAGCParam radioMonoAGCParam;
		public ChannelAGCParam stereoAGCParam;
		public Boolean isEqAndSqmGainConfigured;
		public equalizerInit_Info radioMonoEqParam;
		public equalizerInit_Info stereoEqParam;
		public equalizerInit_Info speakerEqParam;
		public byte sqm_upper_band_gain;
	}

	/// <summary>
	/// Orders comma-separated integer lists by value, part by part. For example, "1,2,3" against
	/// "1,10,0" compares 1 = 1, then 2 &lt; 10, and returns -1, while "3,5" against "3,5" returns
	/// 0.
	/// </summary>
	public class TripleIdComparer : IComparer<string>
	{
		public int Compare(string x, string y)
		{
			try
			{
				String[] xs = x.Split(',');
				String[] ys = y.Split(',');

				// The loop runs over x's parts only. If x is a shorter list that matches y's
				// prefix, the result is 0. If x has more parts than y, indexing ys throws, and the
				// catch also returns 0.
				for (int i = 0; i < xs.Length; i++)
				{
					if (Int32.Parse(xs[i]) < Int32.Parse(ys[i]))
						return -1;
					else if (Int32.Parse(xs[i]) > Int32.Parse(ys[i]))
						return 1;
				}

				return 0;
			}
			catch (Exception)
			{ }

			// Any exception ends here: a null argument, a non-numeric part or a value outside
			// Int32 range. The pair is then reported as equal.
			return 0;
		}
	}


	/// <summary>
	/// Ascending order for uint: -1, 0 or 1. The comparisons themselves cannot throw, so the catch
	/// branch is never reached.
	/// </summary>
	public class NumberComparer : IComparer<uint>
	{
		public int Compare(uint x, uint y)
		{
			try
			{
				if (x < y)
					return -1;
				else if (x > y)
					return 1;
				else
					return 0;
			}
			catch (Exception)
			{ }

			return 0;
		}
	}

	/// <summary>
	/// The same ascending three-way comparison as NumberComparer, for ulong keys.
	/// </summary>
	public class NumberComparerUint64 : IComparer<ulong>
	{
		public int Compare(ulong x, ulong y)
		{
			try
			{
				if (x < y)
					return -1;
				else if (x > y)
					return 1;
				else
					return 0;
			}
			catch (Exception)
			{ }

			return 0;
		}
	}

	/// <summary>
	/// Ascending order for doubles. A NaN on either side fails both tests and yields 0, so NaN
	/// counts as equal to every value.
	/// </summary>
	public class DoubleComparer : IComparer<double>
	{
		public int Compare(double x, double y)
		{
			try
			{
				if (x < y)
					return -1;
				else if (x > y)
					return 1;

				return 0;
			}
			catch (Exception)
			{ }

			return 0;
		}
	}

	/// <summary>
	/// The region data and the regional SIP site follow the one-byte errorType, and 92 spare bytes
	/// end the record.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddRegionDataMsg
	{
		public SSRNCHeader msgHeader;
		public sbyte errorType;
		public RegionData regionData;
		public DNSSiteInfo regionalSIPSite;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 92)]
		public string spare;
	}

	// BSI data
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddModifyRemBSISystemMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public UInt16 BSISysId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
		public string BSISysName;
		public Int16 errorType;
		public UInt32 SBCIpAddress;
		public UInt16 sbcPort;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string SBCHostName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string spare;
	}

	/// <summary>
	/// BSIResName is 1025 bytes, so it holds at most 1024 characters. That makes this record over 1
	/// KB regardless of the name's length.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddRemBSIResourceMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public UInt16 BSISysId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
		public string BSIResName;
		public Int16 errorType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
		public string spare;
	}


	/// <summary>
	/// The system resource comes first, then the report flag, errorType, participation flag and
	/// initiator. The 1025-byte URI field comes after these and holds up to 1024 characters.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIConDisconMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public resourceData sysRes;
		public byte reportFlag;
		public Int16 errorType;
		public byte participationFlag;
		public resourceData initiatorRes;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
		public string bsiResURI;
		public byte requestSource;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string userName;
		public byte volume;
		public UInt32 creationTime;	// creation time in seconds UNIX style
		public Int32 processId;
		public byte lineIx;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 99)]
		public string spare;
	}

	/// <summary>
	/// The 100 spare bytes come before the connection data, so conData starts 100 bytes after the
	/// version.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIConDisconOMCReportMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
		public string spare;
		public sBSIConData conData;
	}

	/// <summary>
	/// 2 + 1 + 2 + 2 = 7 bytes, with errorType at offset 3.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIEnableResourceData
	{
		public UInt16 resourceId;
		public byte enable;
		public Int16 errorType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
		public string spare;
	}

	/// <summary>
	/// 2 + 8 + 1025 = 1035 bytes. The name starts at offset 10, after the spare.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIExternalResourceData
	{
		public UInt16 BSISysId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
		public string spare;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
		public string BSIResName;
	}



	/// <summary>
	/// BSIResNamesBuffList is always 4700 bytes on the wire, whatever the two count fields hold.
	/// The marshaller rejects a managed array of any other length.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIExternalResListMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public Int16 errorType;
		public UInt32 downloadDate;
		public sMessageReceiver msgReceiver;
		public byte endOfSequenceFlag;
		public Int32 processId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
		public string spare;
		public UInt16 BSIResNum;
		public UInt16 BSIResNamesBuffSize;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4700, ArraySubType = UnmanagedType.U1)]
		public byte[] BSIResNamesBuffList;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIPttPressMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public UInt16 myUniqueId;
		public byte pttPressState;
		public byte reportFlag;
		public byte lineIx;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
		public string spare;
	}

	/// <summary>
	/// errorType at offset 0, 2 spare bytes, then a 1025-byte name at offset 4.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIResourceData
	{
		public Int16 errorType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
		public string spare;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
		public string BSIName;
	}


	/// <summary>
	/// Same shape as BSIExternalResListMsg, but here the 4700-byte buffer is a ByValTStr rather
	/// than a byte array. When read back, the string ends at the first zero byte.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSIResourcesListMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public Int16 errorType;
		public UInt16 BSISysId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
		public string spare;
		public UInt16 BSIResNum;
		public UInt16 BSIResNamesBuffSize;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4700)]
		public string BSIResNamesBuffList;
	}

	/// <summary>
	/// msgLen is an ordinary field inside the record. The marshalled size is fixed regardless of
	/// its value.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSISetModeMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public UInt16 msgLen;
		public UInt16 resId;
		public byte reportFlag;
		public byte setValue;
		public byte lineIx;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string spare;
	}

	/// <summary>
	/// Matches the system fields of AddModifyRemBSISystemMsg without errorType: 2 + 40 + 4 + 2 + 24
	/// + 16 = 88 bytes.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSISystemData
	{
		public UInt16 BSISysId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
		public string BSIName;
		public UInt32 SBCIpAddress;
		public UInt16 sbcPort;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string SBCHostName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string spare;
	}

	/// <summary>
	/// Like the other list messages, BSIConBuffList must be exactly 4700 bytes for marshalling,
	/// independent of bsiConnectionsNum and BSIConBuffSize.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BSITargetConListMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public byte updateFlag;		// 0 - OMC, 1 - processes on SRNCp
		public byte endOfSequenceFlag;
		public UInt16 bsiConnectionsNum;
		public UInt16 BSIConBuffSize;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4700, ArraySubType = UnmanagedType.U1)]
		public byte[] BSIConBuffList;
	}


	/// <summary>
	/// A flat resource record: address, type, id, name, location, proxy name, priority and flags,
	/// then group list, radio details and session parameters, all packed with no padding.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct ResourceWithSessionParam
	{
		public UInt32 risIp;
		public byte deviceType;
		public UInt16 uniqueId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string resName;
		public LocationData loc;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string proxyName;
		public byte pttPriority;
		public byte priv;
		public byte isWs;
		public byte isTerritorialResource;
		public ResourceGroupList groupList;
		public ResourceRadioDetails resRadioData;
		public SessionParam sessionParam;
	}
	/// <summary>
	/// Applies Pack = 1 to ButtonDescr. The two opcode fields are 4-byte ByValTStr fields, so each
	/// carries at most 3 characters plus its terminator, alongside the separate press and release
	/// length bytes.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	
	public struct ButtonDescr
	{
		public byte buttonStatus; // 0 - disabled, 1 - enabled
		public byte fixedButton;
		public byte programmable;
		public byte userDefinedFlag;
		public byte mode; // for configurable only, NO_REPORT_NO_CONFIG, THIRD_BIT_SKC, REPORT, CONFIG
		public UInt16 delta_time; // for configurable only, for now set 0
		public byte pressOpLength; // for configurable only
		public byte releaseOpLength; // for configurable only
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
		public string pressOpcode; // for configurable only - press_cmd bytes
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
		public string releaseOpcode; // for configurable only - release_cmd bytes
		public byte spare; 
	}

	/// <summary>
	/// The initiator is a resourceDataForConf and the recipient a ConnectResourceData. Each side
	/// has its own 20-byte conference name between them.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct Bridge2Bridge
	{
		public UInt16	uniqueId;
		public resourceDataForConf bridgeInitiator;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string confNameInitiator;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string confNameRecipient;
		public ConnectResourceData bridgeRecipient;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct Bridge2BridgeMsg
	{
		public SSRNCHeader msgHeader;
		public Bridge2Bridge confData;
	}

	/// <summary>
	/// Each alarm filter starts with a signed on byte followed by its criterion. This one is 2
	/// bytes, the level filter is 2 bytes, and the territory filter is 1 + 1 + 2 + 2 = 6 bytes.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct AlarmFailureSourceFilter
	{
		public sbyte on;
		public byte failure_src;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct AlarmLevelFilter
	{
		public sbyte on;
		public byte alarm_level;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct AlarmTerritoryFilter
	{
		public sbyte on;
		public byte terrType;
		public UInt16 terrID;
		public UInt16 agencyID;
	}

	/// <summary>
	/// 2 + 1 + 4 + 1 = 8 bytes. The first 7 bytes match ReleaseVersAndAudioEncKeyInfo.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AudioKeyInfo
	{
		public UInt16 audioKeyID;
		public byte useEncryptionFlag;
		public UInt32 audioKeyInstallDate;
		public byte errorType;
	}

	/// <summary>
	/// Has no StructLayout attribute, so default packing applies. The Ver2Sub0 form below is
	/// declared with Pack = 1.
	/// </summary>
	public struct AutoRadioPSTNPatchRespMsg
	{
		public SSRNCHeader			msgHeader;
		public sAutoRadioPSTNPatchResp data;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AutoRadioPSTNPatchRespMsgVer2Sub0
	{
		public SSRNCHeader					msgHeader;
		public sAutoRadioPSTNPatchRespVer2Sub0 data;
	}

	/// <summary>
	/// The 20-byte PSAP name (up to 19 characters) and four 2-byte ids take 28 bytes before
	/// card_location.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct CardTerrLocationData
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string psap_name; 
		public UInt16 countyID;
		public UInt16 regionID;
		public UInt16 stateID;
		public UInt16 organizationID;
		public LocationData	card_location;	// This substruct is aligned and its size is automatically a multiple of 4 bytes
	}


	/// <summary>
	/// After the header come 16 spare bytes, the ack info and the process id. Next are the current
	/// location data, the target location, and a one-byte change flag ahead of the system
	/// parameters and their extension.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ChangeGULocationMsg
	{
		public SSRNCHeader msgHeader;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string spare;
		public sAckMsgInfo ackMsgInfo;
		public Int32 processId;
		
		// the old location data that the card is configured with
		public GUOperationInfo guData;
	
		// The place we need to move to
		public CardTerrLocationData newLocationData;
		public byte changeSysParam;
		public  SystemParameters sysParms;
		public SystemParams1RegExtention_Ver4 sysParamExtention;	
}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ChangeGULocationReplyMsg
	{
		/// <summary>
		/// Reuses the process id and GUOperationInfo types of the request, after the sequence
		/// number of the request being answered.
		/// </summary>
		public SSRNCHeader msgHeader;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string spare;
		public UInt32 msgSeqNum;// the sequence number of the message we're replying to
		public Int32 processId;
		public GUOperationInfo guData;
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct CellularGWConfigNotification
	{
		/// <summary>
		/// The header field is named header here, not msgHeader as in the other messages.
		/// </summary>
		public SSRNCHeader header;
		public UInt16 resID;	
//	comment should always contain a zero terminated string. Longer comments are cut off.
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
		public string comment;
		public UInt16 alarm;	// 1 - if not alarm; 0 - if its alarm
	}

	/// <summary>
	/// Three ProxyInfo blocks in fixed order: region, main, redundant.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct CardProxyList
	{
		public ProxyInfo region_sip_proxy;
		public ProxyInfo main_sip_proxy;
		public ProxyInfo redundant_sip_proxy;		
	}

	/// <summary>
	/// 2 + 6 = 8 bytes per channel. Audio_Settings_MsgNew_ver4 and DevicesAudioInfo each hold two
	/// of these.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ChannelAGCParam
	{
		public byte agcMaxGain;
		public byte agcVadThreshold;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
		public string spare;
	}
	/// <summary>
	/// Four one-byte values, 4 bytes in all. Audio_Settings_MsgNew and DevicesAudioInfo each hold
	/// three of these, one per device.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	unsafe public struct ChannelAudioParam
	{
		// useful struct, prototype from "io_radio_audio_settings.h"
		public byte input_vol;
		public byte output_vol;
		public byte output_left_vol;
		public byte echo;			// 0 or 1
	}

	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddToConfInvitationMsg
	{
		public SSRNCHeader msgHeader;
		public UInt32 msgSeqNum;	// for the validation of the p2p answer
		public byte replyFlag; // 0 - request
							   // 1 - reject
							   // 2 - accept
		public AddToConfInviteRecord confData;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
		public string spare;
	}

	/// <summary>
	/// Bridge data, a 20-byte conference name and member data, in that order, followed by its own
	/// 100 spare bytes.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct AddToConfInviteRecord
	{
		public resourceDataForConf bridgeData;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string confName;
		public ConnectResourceData memberData;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
		public string spare;
	}

	/// <summary>
	/// Payload after the header is 2 + 6 × 4 = 26 bytes. sector_netmask is at header+2, and
	/// out_max_per_sec and out_avg_per_sec follow it.
	/// </summary>
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BandwidthUsageReport
	{
		public SSRNCHeader msgHeader;
		public UInt16 boardId;
		public UInt32 sector_netmask;
		public UInt32 out_max_per_sec;
		public UInt32 out_avg_per_sec;
		public UInt32 spare1;
		public UInt32 spare2;
		public UInt32 spare3;
	}

}//namespace LordaFen
