using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// rx_packet_loss_statistics_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RxPacketLossStatistics
    {
        /// <summary>
        /// DWORD
        /// </summary>
        public uint start_time;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint end_time;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort vNodeId;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint voice_packet_loss_counter;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint voice_packet_counter;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint packet_disorder_counter;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint voice_unexpected_packets_counter;

        /// <summary>
        /// char[16]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string spare;
    }
}
