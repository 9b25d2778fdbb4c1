/*
 * Same layout as DBConfigStatRequest with the highest supported message version appended, so the
 * older form is a byte prefix of this one.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DBConfigStatRequestVer2Sub0
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public sMsgsVer highestVer;
    };
}
