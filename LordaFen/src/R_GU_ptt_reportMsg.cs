/*
 * Gateway PTT report: header, LED state, source and destination unique ids and the source logical
 * index, packed without padding.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region messages

	#region defubes (masks to the structMessage fields)

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct R_GU_ptt_reportMsg
	{
		public SSRNCHeader msgHeader;
		public byte ledState;
		public UInt16 uniqueIdSrc;
		public UInt16 uniqueIdDest;
		public byte sourceLgclIx;
	};

	#endregion
	#endregion
}
