/*
 * Voice meter message with an action code, 32-bit unsigned receive and transmit values, and a
 * 32-byte spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DispVoiceMeterMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer msgVer;
        public byte action;
        public uint rx_data;
        public uint tx_data;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    };
}
