using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_ftp_params_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOmcFtpParamsMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errorType;

        /// <summary>
        /// FTPSeverParameters_t
        /// </summary>
        public FTPSeverParameters ftpParams;
    }
}
