/*
 * Acknowledges a configuration update: it returns the sequence number with a signed result, the
 * update mode and reset flag in use, and the two message versions.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DBConfigUpdateMsgAck
    {
        public SSRNCHeader msgHeader;
        public uint msgSeqNum;
        public SByte res;
        public byte config_mode;		// dbConfigUpdateViaEth or dbConfigUpdatePsapLocal
        //current DA card db update mechanism flag (may be not the same as req...)
        public byte reset_flag;
        public sMsgsVer guHighMsgVer; // highest version supported by GU
        public sMsgsVer currMsgVer; // highest version supported by GU and DA
        /// <summary>
        /// The 256-byte spare keeps the acknowledgement at a fixed length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string spare;
    };
}
