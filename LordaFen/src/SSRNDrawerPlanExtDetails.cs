using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_drawer_plan_ext_details_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDrawerPlanExtDetails 
    {
        /// <summary>
        /// DWORD
        /// </summary>
        public uint drawerPlanID;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string name;

        /// <summary>
        /// DWORD - time when prop was created
        /// </summary>
        public uint activateTime;

        /// <summary>
        /// char[USER_NAME_LEN] - 16
        /// who activated the drawer plan prop
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string activator;

        /// <summary>
        /// DWORD - time when prop was modified
        /// </summary>
        public uint modifiedTime;

        /// <summary>
        /// who modified the drawer plan prop
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string modifier;

        /// <summary>
        /// user coments on the version
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string comments;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte terrType;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort terrID;

        /// <summary>
        /// char[19]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
        public string spare;
    }
}
