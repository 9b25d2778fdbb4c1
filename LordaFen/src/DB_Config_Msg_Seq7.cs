/*
 * Configuration download step whose whole payload after the header, sequence number and version is
 * one sSeq7Data block.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DB_Config_Msg_Seq7
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public sMsgsVer guMsgVer; // highest message version supported by GU
        public sSeq7Data seq7Data;
    }
}
