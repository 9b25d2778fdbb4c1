/*
 * Permit tone settings: the cycle record gives the silence and on-period durations and up to two
 * tone frequencies. The probe message carries a sequence id, a resource id, detection results, a
 * threshold, an address and port, and private call data.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region permit tone structures
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PermitToneCycleInfo
	{
		public UInt16 silence_duration;
		public UInt16 period_on_duration;
		public byte number_of_tones_in_period_on;
		/// <summary>
		/// Two 32-bit frequencies. The array must hold exactly two elements when marshalled, making
		/// the cycle record 2 + 2 + 1 + 8 = 13 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2, ArraySubType = UnmanagedType.U4)]
		public uint[] permit_tones_freqs;
	};
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PermitToneTryProbeMsg
	{
		public SSRNCHeader msgHeader;
		public UInt32 seq_id;
		public UInt16 uniqueID;
		public byte detected_permit_tone;
		public UInt16 trigger_threshold;
		public UInt32 acp_ip;
		public UInt16 acp_port;
		public SByte errorType;
		/// <summary>
		/// The private call data is embedded inline after the error type, followed by nine spare
		/// bytes.
		/// </summary>
		public sIdenUfmiPrivateCallMsg private_for_ptt;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (9))]
		public string spare;
	};

	#endregion
}
