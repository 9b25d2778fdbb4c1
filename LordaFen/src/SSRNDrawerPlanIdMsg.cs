using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_drawer_plan_ID_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNDrawerPlanIdMsg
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
        /// The status of the process set or get the current drawer plan/error in process
        /// </summary>
        public sbyte errorType;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint activateTime;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte connTimeout;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte disconnTimeout;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort spare_s;
    }
}
