/*
 * Carries a dispatcher's user name, the message version and a priority after the common header,
 * followed by a 95-byte spare.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DAUserInfoMsg
    {
        public SSRNCHeader msgHeader;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        public sMsgsVer thisMsgVer;
        public byte dispatcherPriority;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 95)]
        public string spare;
    };
}
