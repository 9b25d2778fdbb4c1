/*
 * Name filter made of a signed on flag and a 40-byte full name.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FullNameFilter
    {
        public SByte on;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string userFullName;
    };
}
