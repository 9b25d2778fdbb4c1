using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN Release_properties ==  = SW_release_info_s
    /// Release_properties_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNReleaseProperties
    {
        /// <summary>
        /// char[NAME_LENGTH] 20 Chars terminated with '\0'
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string releaseName;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte releaseState;
    }
}
