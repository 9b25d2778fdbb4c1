using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_get_filter_drawer_plan_list_ext_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGetFilterDrawerPlanListExtMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// AlarmTerritoryFilter
        /// </summary>
        public AlarmTerritoryFilter terrFilter;

        /// <summary>
        /// char[32]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    }
}
