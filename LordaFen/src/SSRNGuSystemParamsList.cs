using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_GU_system_params_list_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGuSystemParamsList
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort GuId;

        /// <summary>
        /// Note - in CC this value is also reported, but not used
        /// </summary>
        public ushort activeVersionId;
    }
}
