using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_system_params_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOmcSystemParamsMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// SBYTE - the status of the process set system parameters
        /// </summary>
        public sbyte errorType;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort versionId;
    }
}
