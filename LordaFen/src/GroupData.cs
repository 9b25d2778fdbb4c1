/*
 * A group with its number, a 40-byte name and a privilege byte, 45 bytes in all.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GroupData
    {
        public uint groupNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string groupName;
        public byte priv;
    };
}
