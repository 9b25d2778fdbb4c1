using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SIP_user_ID_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIP_user_ID_msg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort uniqueId;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sip_user_id;
    }
}
