/*
 * BSI patch list message: header, version, resource and logical index, report and error codes,
 * list flags, a sequence number, then a patch count and buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region strbsiEndIndoRadioCallTypes

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RadioBSIPatchListMsg
	{
		public SSRNCHeader msgHeader;
		public sMsgsVer thisMsgVer;
		public UInt16 resUniqueId;
        public byte logicalRadioIx;
		public byte reportFlag;
		public Int16 errorType;
		public byte clearPrevInfoFlag;
		public byte addListedBSIConFlag;
		public Byte msgSeqNum;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string spare;
		public UInt16 patchBuffSize;
		public Byte patchNum;
		/// <summary>
		/// Fixed 4700-byte payload; the array must be allocated with exactly 4700 elements when
		/// marshalled.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4700, ArraySubType = UnmanagedType.U1)]
		public byte[] patchBuff;
	}

	#endregion
}
