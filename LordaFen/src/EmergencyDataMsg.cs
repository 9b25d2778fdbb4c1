/*
 * The header followed by a signed 16-bit emergency data size and nothing else.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct EmergencyDataMsg
    {
        public SSRNCHeader msgHeader;
        public Int16 emerDataSize;
    };
}
