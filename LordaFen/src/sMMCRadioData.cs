/*
 * Radio alias database version records in full and short forms, a radio button load or query
 * message, and a per-resource radio device status record.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region RadioAliasDBVersionInfo structure and Create Radio Version History Structure

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioAliasDBVersionInfo
	{
		public sRadioPhBookFileParams fileParams;
		public sbyte errorType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string userName;
		public uint date;
		/// <summary>
		/// The description holds at most 127 characters once marshalled; the user name and spare
		/// fields before and after it are 16 bytes each.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
		public string versionDescr;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string spare;
	}
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioAliasDBVersionShortInfo
	{
		/// <summary>
		/// Short form keeps only a 20-byte version name and the 32-bit date.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string versionName;
		public uint date;
	}
   
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioButtonOperationMsg
	{
		public SSRNCHeader msgHeader;
		public byte operation; //1-load 2-query
		/// <summary>
		/// The length byte precedes a four-byte text buffer, which holds at most three characters
		/// after marshalling.
		/// </summary>
		public byte preOrRelOpLen;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
		public String preOrRelOpcode;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioDeviceData
	{
		public UInt16 resourceID;
		public byte deviceStatus;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public String spare;
	};
	#endregion
}
