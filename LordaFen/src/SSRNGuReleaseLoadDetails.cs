using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_GU_release_load_details_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGuReleaseLoadDetails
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
