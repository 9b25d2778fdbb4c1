using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// resource_descr_addition_msg_t - the origin of the message is the CC
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceDescrAdditionMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort msgSize;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phoneNum;
    }
}
