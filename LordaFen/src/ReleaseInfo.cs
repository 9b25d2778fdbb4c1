using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Additional info attached to an AP/DASW release
    /// . Holds the info for the AP/DASW
    ///  .
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ReleaseInfo
    {
        /// <summary>
        /// Release_properties_t
        /// </summary>
        public SSRNReleaseProperties releaseProp;

        /// <summary>
        /// char[16]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        /* date and time*/

        /// <summary>
        /// DWORD
        /// </summary>
        public uint date;

        /// <summary>
        /// user description string.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string releaseDescr;
    }
}
