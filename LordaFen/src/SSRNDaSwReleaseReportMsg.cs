using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_DA_SW_release_report_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDaSwReleaseReportMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort msgSize;

        /// <summary>
        /// s_msgs_ver_t
        /// </summary>
        public sMsgsVer msgVer;
        
        /// <summary>
        /// WORD
        /// </summary>
        public ushort guID;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string DASWReleaseName;

        /// <summary>
        /// char[100]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    }
}
