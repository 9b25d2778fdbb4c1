using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Region_data_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RegionData
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort regionId;

        /// <summary>
        /// char20[]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string regionName;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort belongs2terrID;

        /// <summary>
        /// RegionalSite_params_t
        /// </summary>
        public RegionalSiteParams regionalSite;
    }
}
