using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_radio_alias_DB_version_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOmcRadioAliasDBVersionMsg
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
        /// RadioAliasDBVersionInfo
        /// </summary>
        public RadioAliasDBVersionInfo versionDescription;
    }
}
