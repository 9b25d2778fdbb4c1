using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// describes the Release Version and audio encryption key, installed in the resource
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ReleaseVersAndAudioEncKeyInfo
    {
        /// <summary>
        /// SW_release_info_t
        /// </summary>
        public SwReleaseInfo swRelease;

        /// <summary>
        /// SysParams_info_t - describes the parameters in use
        /// </summary>
        public SysParamsInfo sysParams;

        /// <summary>
        /// describes the key in use by the resource
        /// </summary>
        public AudioKeyInfo audioEncKey;

        /// <summary>
        /// device type - system type are RSU / Telephone ...
        /// </summary>
        public byte deviceType;

        /// <summary>
        /// device status 
        /// </summary>
        public byte online;

        /// <summary>
        /// spare for future use
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 6)]
        public string spare;
    }
}
