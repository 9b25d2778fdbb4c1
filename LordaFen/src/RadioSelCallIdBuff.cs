using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// radio_sel_call_id_buff_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RadioSelCallIdBuff
    {
        /// <summary>
        /// BYTE
        /// </summary>
        public byte len;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string id_num;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte execution_method;
    }
}
