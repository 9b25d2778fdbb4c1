/*
 * The common header that begins every message of the system (SSRNCHeader_t): the message group
 * and the message id within it, then the source and the destination. 7 bytes in all.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNCHeader
    {
        public byte groupID;
        public byte msgID;
        public uint msgSrc;
        public byte msgDest;
    };
}
