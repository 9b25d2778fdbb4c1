/*
 * Ends an update by naming the user in a 16-byte field after the common header.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EndUpdateDataMsg
    {
        public SSRNCHeader msgHeader;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
    };
}
