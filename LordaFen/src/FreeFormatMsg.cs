/*
 * Free-format message between two addressed parties, with a command type, a length field and a
 * 4000-byte text buffer.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FreeFormatMsg
    {
        public SSRNCHeader msgHeader;
        public sFreeFormatMsgAddress sender;
        public sFreeFormatMsgAddress receiver;
        public sFreeFormatGrType cmd;
        public ushort buffLength;
        /// <summary>
        /// The marshaler null-terminates within the 4000 bytes, so at most 3999 characters fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4000)]
        public string dataBuff;
    };
}
