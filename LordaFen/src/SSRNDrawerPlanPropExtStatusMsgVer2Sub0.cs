using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_drawer_plan_prop_ext_status_msg_ver2_sub0_t - all modified fields
    /// all fields are relevant
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDrawerPlanPropExtStatusMsgVer2Sub0
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint drawerPlanID;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errorType;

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

        /// <summary>
        /// DrawerPlan_prop_ext_status_ver2_sub0_t
        /// </summary>
        public DrawerPlanPropExtStatusVer2Sub0 drawerPlanPropStatus;
    }
}
