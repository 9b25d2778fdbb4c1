/*
 * Gateway card status with its id, address, PSAP id and a signed error type, padded by a 7-byte
 * spare to 16 bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GUOperationInfo
    {
        public ushort cardID;
        public uint cardIP;
        public ushort psapId;
        ///<summary>
        /// 1- Operational error(e.g. DB upload error);
        /// 2 - Missing response; 3 - Configuration matching error
        /// </summary>
        public SByte errorType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 7)]
        public string spare;
    };
}
