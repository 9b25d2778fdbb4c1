using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_drawer_plan_ID_msg_ver2_sub0_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDrawerPlanIdMsgVer2Sub0 
    {
		/// <summary>
		/// SSRN_drawer_plan_ID_msg_t
		/// </summary>
		public SSRNDrawerPlanIdMsg oldMsg;
		
        /// <summary>
        /// char[USER_NAME_LEN]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint modifiedDate;

        /// <summary>
        /// char[100]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string spare;
    }
}
