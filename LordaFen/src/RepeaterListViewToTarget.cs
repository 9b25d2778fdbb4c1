using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// repeater_list_view_to_target_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RepeaterListViewToTarget
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte requestFlag;

        /// <summary>
        /// ignored if parameter is not used (flag = 0)
        /// </summary>
        public ushort dataMsgLen;

        /// <summary>
        /// repeater_list_view_t
        /// </summary>
        public RepeaterListView dataMsg;
    }
}
