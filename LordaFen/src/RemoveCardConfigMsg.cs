using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// remove_card_config_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RemoveCardConfigMsg
    {
        /// <summary>
        /// The message type and size
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint lastModifyTime;

        /// <summary>
        /// The card ID
        /// </summary>
        public ushort cardId;
    }
}
