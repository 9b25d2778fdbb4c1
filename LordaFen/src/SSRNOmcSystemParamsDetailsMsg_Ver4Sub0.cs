using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_system_params_details_msg_ver4_sub0_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOmcSystemParamsDetailsMsg_Ver4Sub0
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
        /// BYTE
        /// </summary>
        public byte ACP_rqst_src;

        /// <summary>
        /// SystemParameters
        /// </summary>
        public SystemParameters systemParams;

        /// <summary>
        /// SystemParamsExtention_ver4_sub0_t
        /// </summary>
        public SystemParamsExtention_Ver4Sub0 systemParamsDNSAndVersionExt;
    }
}
