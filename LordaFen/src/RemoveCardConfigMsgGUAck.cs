using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// remove_card_config_msg_gu_ack_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RemoveCardConfigMsgGUAck
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint lastModifyTime;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort cardId;

        /// <summary>
        /// SBYTE see ErrorCodes() in RSU_SharedData_Def.h
        /// </summary>
        public sbyte err_type;

        /// <summary>
        /// spare for future use
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }
}
