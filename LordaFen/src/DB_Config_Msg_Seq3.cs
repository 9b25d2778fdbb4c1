/*
 * Configuration download step that carries the gateway's logical connection descriptors after the
 * header, a sequence number and a 100-byte spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DB_Config_Msg_Seq3
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
        // 960 len
        //GU connections structures
        public sGuLgclDescr guLgclDescr;
    };
}
