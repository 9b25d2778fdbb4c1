/*
 * Records for renaming a BSI resource, and filters on a user name prefix or on PTT priority, each
 * with an on flag.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region start MMC messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ModifyBSIResourceMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public UInt16 BSISysId;
		/// <summary>
		/// The old and new names each take 1025 bytes, so with 256 spare bytes the text alone is
		/// 2306 bytes.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (1025))]
		public string oldBSIResName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (1025))]
		public string newBSIResName;
		public Int16 errorType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (256))]
		public string spare;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PrefixFilter
	{
		public sbyte on;
		/// <summary>
		/// The prefix holds at most 15 characters after marshalling.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string userNamePrefix;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PttPriorityFilter
	{
		public sbyte on; //0 - off, not 0 - on
		public byte pttPriority; //pttPriority can be 2 or higher
	};

	#endregion
}
