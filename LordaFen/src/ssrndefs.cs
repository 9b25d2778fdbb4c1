/*
 * Resource identity records and their extended forms. Each Ver1Sub0 record embeds the earlier
 * record unchanged as its first field and appends a 16-byte human name. As a result, every old
 * field stays at the same offset for a reader of the older layout. PttWasTakenStrVer2Sub0 extends
 * PttWasTakenStr the same way, adding logical indexes, a device type, names and a supervisor flag.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region SSRN definitions

	#region SSRN Radios

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ResourceIDData
	{
		/// <summary>
		/// ResourceIDData and PatchRqstSrcData share the same 66-byte layout: a 16-bit id, two
		/// 20-byte names and a 24-byte extension.
		/// </summary>
		public UInt16 uniqueId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public String name;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public String psap_name; // for neighbor interface - different name in one resource from other psaps
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public String name_extension;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ResourceIDDataVer1Sub0
	{
		public ResourceIDData oldData;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public String humanName;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PatchRqstSrcData
	{
		public UInt16 uniqueId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public String name;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public String psap_name;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
		public String name_extension;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PatchRqstSrcDataVer1Sub0
	{
		public PatchRqstSrcData oldData;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public String humanInitiatorName;
	};
	#endregion

	#region SSRN GW

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PttWasTakenStrVer2Sub0
	{
		/// <summary>
		/// Keeping the older message as the first field means its header and ids come first,
		/// exactly as in PttWasTakenStr.
		/// </summary>
		public PttWasTakenStr oldMsg;
		public byte logical_who_took;
		public byte logical_from_which;
		public byte who_took_devType; // 0-phone/1-RootRes, 1 - Radio, 2- WS
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string resName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string psapName;
		public byte supervisorOnFlag;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		public string spare;
	};

	#endregion
    #endregion
}
