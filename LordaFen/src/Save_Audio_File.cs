/*
 * Packs a header, a length, a mode and a unique ID back to back with no padding.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Save_Audio_File
    {
        public SSRNCHeader msgHeader;
        public byte length;
        public byte mode;
        public ushort uniqueId;
    }
}
