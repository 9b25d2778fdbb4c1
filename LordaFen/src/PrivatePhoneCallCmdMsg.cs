/*
 * Private phone call command: header, version block and 99 spare bytes, then the from_da flag, the
 * target workstation id, a remote logical index, the resource id and the call flag.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region PSTN patch definitions

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PrivatePhoneCallCmdMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer msgVer;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 99)]
		public string spare;
		public byte from_da;
		public UInt16 wsUniqueId; //sending to this R_GU
		public byte remoteLgclIx;
		public UInt16 UniqueResIx; // the unique id of the res
		public byte private_phone_call_flag;
	};

	#endregion
}
