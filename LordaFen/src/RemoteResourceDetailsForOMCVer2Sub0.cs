using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Remote_resource_details_for_OMC_ver2_sub0_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RemoteResourceDetailsForOMCVer2Sub0
    {
        /// <summary>
        /// Connection data
        /// </summary>
        public ConnectionDataBasic conDataBasic;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint mcastGroup;

        /// <summary>
        /// spare for future use
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }
}
