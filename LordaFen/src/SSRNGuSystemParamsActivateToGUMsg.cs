using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_GU_system_params_activate_to_GU_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNGuSystemParamsActivateToGUMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// SystemParameters
        /// </summary>
        public SystemParameters systemParams;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte byForce;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errorType;

        /// <summary>
        /// time interval in Msce for moving version to GU.
        /// </summary>
        public int timeInterval;

        /// <summary>
        /// The PID of the process that sent this msg.
        /// </summary>
        public int processId;

        /// <summary>
        /// the GUs sum to send to, unless GU_ID == 0
        /// </summary>
        public uint GUsNum;

        /// <summary>
        /// the ID of the GU to send the msg to. if not available - 0 is set, and GUsNum is updated.
        /// </summary>
        public ushort GuId;

        /// <summary>
        /// SystemParamsExtention_ver4_sub0_t
        /// </summary>
        public SystemParamsExtention_Ver4Sub0 systemParamsExtention;
    }
}
