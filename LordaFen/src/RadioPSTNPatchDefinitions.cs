/*
 * Radio-to-phone patch records. RadioPSTNPatchMsg wraps RadioPSTNPatchStat, which holds two flag
 * bytes and the 28-byte RadioPSTNPatchData naming the phone, radio, workstation and logical index.
 * RadioPSTNPatchDACmd wraps a radio id plus a phone-radio patch body. PstnConStat records a patch
 * connection's state, its SIP call data, and who started each call and when.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region PSTN patch definitions

	#region new structures
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioPSTNPatchStat
	{
		/// <summary>
		/// RadioPSTNPatchStat is declared before RadioPSTNPatchData but embeds it inline;
		/// declaration order does not affect the layout.
		/// </summary>
		public byte pstnPatchFlag;
		public byte pstnDataNew;
		public RadioPSTNPatchData patchData;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioPSTNPatchData
	{
		/// <summary>
		/// Data record size: 20 + 2 + 2 + 1 + 3 spare = 28 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)] public string phoneName;
		public UInt16 radioUniqueId;
		public UInt16 wsUniqueId;
		public byte logicalRadioIx;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)] public String spare;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioPSTNPatchMsg
	{
		public SSRNCHeader msgHeader;
		public RadioPSTNPatchStat patch;
	};
	#endregion

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioPSTNPatchDAInfo
	{
		public UInt16 radioUniqueId; //added 2020-08-31 for DA main msg
		public sPhoneRadioPatchBody body;
	};
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioPSTNPatchDACmd
	{
		public SSRNCHeader msgHeader;
		public RadioPSTNPatchDAInfo info;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PstnConStat
	{
		public byte state;
		public UInt16 conResUniqueId;
		public UInt16 patchResUniqueId;
		public SIPCallData callData;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public string phoneCallInitiatorUserName;
		/// <summary>
		/// Each 32-bit unsigned timestamp follows the 16-byte user name of whoever started that
		/// call.
		/// </summary>
		public UInt32 phoneCallTimeStamp;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public string pstn2RadioInitiatorUserName;
		public UInt32 pstn2RadioCallTimeStamp;
		public byte patchResLgclIx;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)] public string spare;
	};
	#endregion
}
