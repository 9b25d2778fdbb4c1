/*
 * Full record of one connection between a local and a remote resource: its type, time, initiator,
 * conference flag, speech start modes and multicast proxy data, packed into 38 bytes with no
 * padding.
 */
using System.Linq;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConnectionDataBasic
    {
        public ushort localResUniqueId;
        public byte localResourceLgclIx;
        public ushort remoteResourceId;
        public byte remoteResourceLgclIx;
        public byte connectionType; //	values of IPSM_CONNECT_TYPE
        public uint timeStamp; // offset from  1.1.2009
        /// <summary>
        /// The initiator name always takes 16 bytes, and at most 15 characters survive marshaling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string initiatorUserName;
        public byte conferenceFlag;
        public byte speechStartModeR1;
        public byte speechStartModeR2;
        public byte mcastConType;
        public uint mcastProxyIP;
        public ushort mcastProxyId;
        public byte spare;
    };
}
