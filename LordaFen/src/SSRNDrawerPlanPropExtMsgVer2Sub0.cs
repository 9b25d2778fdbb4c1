/*
 * Lays out a drawer plan property message with Pack = 1, so the header, plan ID, error code, user
 * name, spare and properties follow each other with no padding.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_drawer_plan_prop_ext_msg_ver2_sub0_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDrawerPlanPropExtMsgVer2Sub0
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
		/// Sits after the 100-character spare, so resizing any field above it shifts its offset in
		/// the native layout.
		/// </summary>
		public DrawerPlanPropExtVer2Sub0 drawerPlanProp;
    }
}
