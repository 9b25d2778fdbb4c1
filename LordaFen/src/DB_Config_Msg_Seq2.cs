/*
 * One step of the numbered configuration download: the header, a sequence number, the gateway's
 * highest and current message versions and a 96-byte spare, then the radio button block.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DB_Config_Msg_Seq2
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public sMsgsVer guMsgVer; // highest message version supported by GU
        public sMsgsVer curMsgVer; //highest message version in use
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 96)]
        public string spare;
        // Radio Buttons Block structures // len = 1280 bytes
        public sGuRadioBtnsDescr guBtnsDescr;
    };
}
