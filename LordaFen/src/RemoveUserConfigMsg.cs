using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// remove_user_config_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RemoveUserConfigMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint downloadDate;

        /// <summary>
        /// char[USER_NAME_LEN]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte errorType;

        /// <summary>
        /// char[15]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
        public string spare;
    }
}
