/*
 * Configuration download step for selective-call permission tone data, preceded by the header, a
 * sequence number, the gateway message version and a 120-byte spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DB_Config_Msg_Seq4
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public sMsgsVer guMsgVer; // highest message version supported by GU
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 120)]
        public string spare;
        public sSelCallPermTone selCallPermToneData;
    };
}
