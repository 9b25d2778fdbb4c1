/*
 * Repeats the Save_Audio_File fields in the same order, then adds an ear byte and a 20-character
 * spare, packed without padding.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Save_Audio_File_Ver2Sub0
    {
        public SSRNCHeader msgHeader;

        public byte length;
        public byte mode;
        public ushort uniqueId;
        public byte ear;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    }
}
