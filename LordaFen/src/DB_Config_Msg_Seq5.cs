/*
 * Configuration download step for the radio symbol indicator table and the phone and radio BSI
 * data, which follow the header, a sequence number, the gateway version and a 100-byte spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DB_Config_Msg_Seq5
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public sMsgsVer guMsgVer; // highest message version supported by GU
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
        //Radio Symbol Indicator
        public sGURadioSymbolIndicator symbolTbl;
        //Phone/Radio BSI
        public sGUPhoneBsiRadio PhBsiRadioData;
    };
}
