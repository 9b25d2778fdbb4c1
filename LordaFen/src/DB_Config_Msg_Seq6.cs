/*
 * Configuration download step that carries voter data, per-radio voter data and advanced radio
 * parameters, in that order, after the header, a sequence number, the version and a 100-byte
 * spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DB_Config_Msg_Seq6
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public sMsgsVer guMsgVer; // highest message version supported by GU
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
        // Voters + radios - len = 1896 bytes
        public sVoters votersData;
        public sVoterDataOfAllRadios radioData;
        public sSeq6AdvRadioParams advRadioData;
    };
}
