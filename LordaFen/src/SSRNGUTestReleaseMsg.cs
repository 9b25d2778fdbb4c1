using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_GU_test_release_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGUTestReleaseMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// GU_test_release_data_t
        /// </summary>
        public GUTestReleaseData testRelData;
    }
}
