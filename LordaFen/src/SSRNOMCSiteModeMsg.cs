using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_site_mode_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOMCSiteModeMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// SSRN_OMC_mode_t
        /// </summary>
        public SSRNOMCMode currentOMCMode;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errType;
    }
}
