/*
 * A server name in a 32-byte buffer, which holds at most 31 characters, followed by four spare
 * bytes.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DNSSiteInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string serverName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    };
}
