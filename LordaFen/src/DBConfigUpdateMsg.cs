/*
 * Configuration update message made of the header, a sequence number and then the DBConfigUpdate
 * body.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DBConfigUpdateMsg
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public DBConfigUpdate data;
    };
}
