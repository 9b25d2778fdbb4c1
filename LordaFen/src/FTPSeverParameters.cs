/*
 * Server address with a user name and a password, each in a 16-byte buffer that holds up to 15
 * characters, 36 bytes in all.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FTPSeverParameters
    {
        public uint ftpServerIP;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userPasswd;
    };
}
