/*
 * Packed records for the management side: per-port MDC signalling parameters, software version
 * requests, OMC connection state and server health, performance counters, packet rate,
 * PSTN-to-radio audio detection, programmable button requests, and gateway and launch-delay
 * parameters. Messages that are sent on their own begin with SSRNCHeader. Bare records such as
 * OMCServerPerfomance or PSTN2RadioAudioStn are embedded after a header in a wrapping message.
 * Every fixed buffer and array is sized so the byte image matches the native layout exactly, so
 * reordering or resizing any field shifts every later offset.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region Various MMC messages

	/// <summary>
	/// The fixed fields total 12 bytes: four single bytes, two 16-bit silence lengths, two
	/// amplitude bytes and a 16-bit id. Six spare bytes bring the record to 18.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MDCRadioParamsForOnePort
	{
		public byte mdc_pre_mode;
		public byte mdc_post_mode;
		public byte mdc_pre_bit_syn_pattern;
		public byte mdc_post_bit_syn_pattern;
		public ushort mdc_pre_silence_len; // time in msec defines pre silence between last transmittion and the beginning of new transmition
		public ushort mdc_post_silence_len; // time in msec defines post silence between the end of current MDC transmittion and  VOICE transmittion
		public byte mdc_pre_amplitude;
		public byte mdc_post_amplitude;
		public ushort mb_port_mdc_id;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)] public string spare;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MMC_DA_SW_Version_Req_Msg
	{
		public SSRNCHeader msgHeader;
		/// <summary>
		/// Version text occupies 20 bytes; a longer string is truncated on marshalling, keeping the
		/// last byte for the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string version;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string spare;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct OMCConState
	{
		public SSRNOMCMode omcMode; // 0-active, 1-redundant
		public byte omc_con_state; // 0-not connected, 1-connected
	};
   
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct OMCServerData
	{
		public float totalCpuUsage;
		public float totalMemoryUsage;
		public float omcServerCpuUsage;
		public float omcServerMemoryUsage;
		public VersionData OMCVerData;
		public uint timeSinceLastOMCReboot;
		/// <summary>
		/// Byte counters are carried as fixed 64-character text rather than numbers, so callers
		/// must format and parse them as strings.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public String bytesReceived;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public String bytesTransmitted;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)] public String spare;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct OMCServerPerfomance
	{
		/// <summary>
		/// Each counter array holds three 32-bit values and must be allocated with exactly three
		/// elements before marshalling. The eight arrays together take 96 bytes ahead of the
		/// connection counts.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] connectionNum;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] disconnectionNum;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] userLoginNum;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] reloadDataNum;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] createConfNum;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] destroyConfNum;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] addResToConfNum;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.U4)]
		public uint[] remResFromConfNum;
		public int connectedControlPanels;
		public int connectedSsrnDevices;
		public float totalCpuUsage;
		public float totalMemoryUsage;
		public float omcServerCpuUsage;
		public float omcServerMemoryUsage;
		public VersionData OMCVerData;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct OMCServerPerfomanceMsg
	{
		public SSRNCHeader msgHeader;
		/// <summary>
		/// The performance record sits inline directly after the header, so its layout fixes the
		/// size of the whole message.
		/// </summary>
		public OMCServerPerfomance performanceData;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PacketRate
	{
		public SSRNCHeader msgHeader;
		public ushort packetRate;
	};

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PSTN2RadioAudioStn {
		public byte lineIx;
		public byte PSTNAudioDetectionMode;
		public ushort PSTNAudioDetectionParam;
    };

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PSTN2RadioAudioSetMsg
	{
		public SSRNCHeader msgHeader;
		public PSTN2RadioAudioStn settings;
	};

    // start tetra_port_fields
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ProgButtonsReq
	{
		public SSRNCHeader msgHeader;
		public LordaFen.sMsgsVer msgVer;
		public ushort portIndex;
		public byte radioType; // 1-TCM | 2-Tetra |4 - Radio
    };

	/*start tetraArchMsg*/
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MainGuParams
	{
		/// <summary>
		/// Gateway addresses are held as 32-bit integers rather than text.
		/// </summary>
		public uint pstnGwIp;
		public uint mainGuIp;
		public uint secondaryGuIp;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct LaunchTimeDelay
	{
		/// <summary>
		/// Thirteen 32-bit counters and must be allocated with exactly thirteen elements. With the
		/// start and end times and 24 spare bytes, the record is 52 + 4 + 4 + 24 = 84 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 13, ArraySubType = UnmanagedType.U4)]
		public uint[] lt_delay_arr_counter;
		public uint start_time;
		public uint end_time;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public string spare;
	};

	/*stop tetraArchMsg*/

	#endregion
}
