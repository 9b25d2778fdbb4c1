/*
 * Warns of a one-sided audio connection by naming the source and destination resources, the
 * one-sided type and both logical indexes, padded by a 20-byte spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GuOneSidedConWarn
    {
        public SSRNCHeader msgHeader;
        public ushort audioSrcID;
        public ushort audioDestID;
        public byte oneSidedConType;
        public byte audioSrcLgclIx;
        public byte audioDestLgclIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string spare;
    };
}
