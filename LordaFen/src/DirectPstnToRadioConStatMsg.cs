/*
 * Status message for direct phone-to-radio RTP connections, with update and end-of-sequence flags,
 * a connection count and a buffer size that go with a fixed list buffer.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DirectPstnToRadioConStatMsg
    {
        public SSRNCHeader msgHeader;
        public sMsgsVer thisMsgVer;
        public byte updateFlag;
        public byte endOfSequenceFlag;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string spare;
        public ushort rtpConnectionsNum;
        public ushort rtpConBuffSize;
        /// <summary>
        /// Always 4700 bytes on the wire, and the array must have exactly 4700 elements.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4700, ArraySubType = UnmanagedType.U1)]
        public byte[] rtpConBuffList;
    };
}
