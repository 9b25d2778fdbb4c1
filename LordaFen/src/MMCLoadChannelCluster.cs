/*
 * Request to load a channel cluster file: header, a 260-byte file name, a voter selection flag and
 * 31 spare bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{	
	#region MMC load ch config messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MMCLoadChannelCluster
	{
		public SSRNCHeader msgHeader;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string fileName;
		public Byte selectVoterFlag;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
		public string spare;
	}

	#endregion
}
