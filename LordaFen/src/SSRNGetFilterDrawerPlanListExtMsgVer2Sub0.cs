using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_get_filter_drawer_plan_list_ext_msg_ver2_sub0_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGetFilterDrawerPlanListExtMsgVer2Sub0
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
        /// char[USER_NAME_LEN]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        /// <summary>
        /// char[100]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    }
}
