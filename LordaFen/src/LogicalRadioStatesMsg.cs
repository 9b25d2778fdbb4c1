/*
 * Logical radio state message: header and version block, then resource, workstation and remote
 * logical indexes with state, report and error codes, padded at the end by a fixed spare array.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region lochical radio messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LogicalRadioStatesMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public ushort resourceId;
        public byte logicalRadioIx;
        public ushort WsId;
        public byte remlogicIx;
        public byte stateFlag;
        public byte reportFlag;
        public sbyte errorType;
        /// <summary>
        /// Eight 16-bit values; the array must hold exactly eight elements when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U2)]
        public ushort[] spare;
    }

	#endregion
}
