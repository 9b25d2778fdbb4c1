/*
 * Clears a direct connection between a phone line and a radio by naming the radio, the line index,
 * the initiating workstation and the user who disconnected.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DirectPstnToRadioClearMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer thisMsgVer;
        public byte reportFlag;
        public resourceData radioData;
        public byte lineIx;
        public ushort initWsId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string phoneDiscInitUserName;
    };
}
