using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_GU_system_params_load_details_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGuSystemParamsLoadDetails
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort GuId;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errorType;
    }
}
