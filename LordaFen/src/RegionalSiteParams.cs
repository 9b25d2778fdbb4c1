using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// RegionalSite_params_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RegionalSiteParams
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort regionId;

        /// <summary>
        /// char
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string sipProxyIp;

        /// <summary>
        /// Firewall_param_t
        /// </summary>
        public FirewallParam fwSecParms;

        /// <summary>
        /// LocationData_float_t
        /// </summary>
        public LocationData_float siteLocation;

        /// <summary>
        /// char
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)]
        public string spare_ch;

        /// <summary>
        /// encDom_param_t
        /// </summary>
        public EncDomParam encDomParam;

        /// <summary>
        /// char
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string siteName;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint spare;
    }
}
