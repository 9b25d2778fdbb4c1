using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_drawer_plan_prop_ext_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDrawerPlanPropExtMsg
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
        /// DrawerPlan_prop_ext_t
        /// </summary>
        public DrawerPlanPropExt drawerPlanProp;
    }
}
