/*
 * Reports a disconnected connection to the management station with both resource ids, session
 * parameters, session statistics and the connection type, and a 3-byte spare ends the base form.
 */
using System.Linq;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DisconTargetOMCReport
    {
        public SSRNCHeader msgHeader;
        public ushort myUniqueId;
        public ushort remResId;
        public SessionParamForOMC sesParam;
        public SessionStatistics sesStat;
        public byte connection_type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
        public string spare;
    };

    /// <summary>
    /// Extended report that begins with the whole DisconTargetOMCReport and then adds the time
    /// stamp, the initiator user name and both logical indexes, so the base report is a byte prefix
    /// of it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DisconTargetOMCReportVer1Sub0
    {
        public DisconTargetOMCReport oldMsg;
        public uint timeStamp; // offset from 1.1.2009
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string initiatorUserName;
        public byte myRadLgclIx;
        public byte remRadLgclIx;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string spare;
    };
}
