/*
 * Request to connect one-to-one, carrying a 16-bit rpdflId and a 260-byte config file name
 * followed by 32 spare bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region MMC one to one rqst messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MMCConnectOneToOneRqst
	{
		public SSRNCHeader msgHeader;
		public UInt16 rpdflId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public String ccFileName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public String spare;
    }

	#endregion
}
