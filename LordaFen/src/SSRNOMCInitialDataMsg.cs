using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_initial_data_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOMCInitialDataMsg
    {
        /// <summary>
        /// SSRN_OMC_site_mode_msg_t
        /// </summary>
        public SSRNOMCSiteModeMsg omcSiteModeMsg;

        /// <summary>
        /// s_msgs_ver_t
        /// </summary>
        public sMsgsVer omcMessagesVersion;

        /// <summary>
        /// char[32]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    }
}
