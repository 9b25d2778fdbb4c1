/*
 * Message naming who took PTT and from which radio, both as 16-bit unique ids after the header.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region start Tetra Parameters messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PttWasTakenStr
	{
		public SSRNCHeader msgHeader;
		public UInt16 who_took_ptt_uniqueId;
		public UInt16 from_which_radio_uniqueId;
	};

	#endregion end Tetra Parameters
}
