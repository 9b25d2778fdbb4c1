/*
 * Ver2Sub0 connection record that, unlike ConnectionDataBasic, has no local unique id or multicast
 * fields and ends in a 10-byte spare, 35 bytes in all.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConnectionData_Ver2Sub0
    {
        public byte localResourceLgclIx;
        public ushort remoteResourceId;
        public byte remoteResourceLgclIx;
        public byte remoteResourceConnectionType;
        public uint timeStamp;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string initiatorUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    };
}
