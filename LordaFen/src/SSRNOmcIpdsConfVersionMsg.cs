using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_IPDS_conf_version_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOmcIpdsConfVersionMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// s_msgs_ver_t
        /// </summary>
        public sMsgsVer thisMsgVer;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errorType;

        /// <summary>
        /// char[100]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;

        /// <summary>
        /// IPDS_conf_version_info_t
        /// </summary>
        public IPDSConfVersionInfo versionDescription;

        /// <summary>
        /// sIPDSConfigFromCT
        /// </summary>
        public sIPDSConfigFromCT ipdsConfigData;
    }
}
