/*
 * Configuration status request made of the common header and a message sequence number.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DBConfigStatRequest
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
    };
}
