/*
 * Group filter made of a signed on flag and the group number.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GroupDataFilter
    {
        public SByte on;
        public uint groupNum;
    };
}
