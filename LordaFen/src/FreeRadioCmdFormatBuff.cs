/*
 * Radio command text of up to 99 characters with a separate signed 32-bit length.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FreeRadioCmdFormatBuff
    {
        public Int32 len;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string buff;
    };
}
