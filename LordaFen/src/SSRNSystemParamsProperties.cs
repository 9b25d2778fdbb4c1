using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_System_params_properties_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNSystemParamsProperties 
    {
        /// <summary>
        /// SystemParamsVersion_t
        /// </summary>
        public SystemParamsVersion paramsVersion;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte versionState;
    }
}
