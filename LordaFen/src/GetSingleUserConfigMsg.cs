/*
 * Asks for or returns one user's configuration, naming the user in 16 bytes and carrying a signed
 * error type.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GetSingleUserConfigMsg
    {
        public SSRNCHeader msgHeader;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string ssrnUser;
        public SByte errorType;
    };
}
