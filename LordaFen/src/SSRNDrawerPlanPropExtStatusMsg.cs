using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_drawer_plan_prop_ext_status_msg_t - all modified fields
    /// all fields are relevant
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDrawerPlanPropExtStatusMsg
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
        /// DrawerPlan_prop_ext_status_t
        /// </summary>
        public DrawerPlanPropExtStatus drawerPlanPropStatus;
    }
}
