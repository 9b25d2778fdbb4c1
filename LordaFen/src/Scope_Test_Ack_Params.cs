using System.Runtime.InteropServices;

namespace LordaFen
{
	/// <summary>
    /// Scope test Ack - The responce from the CC to the GUI for the scope test.
    /// scope_test_ack_params_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Scope_Test_Ack_Params
    {
        /// <summary>
        /// char[RECORDED_FILE_NAME_LEN]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string file_name;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte ptt_and_cor_buf_len;

        /// <summary>
        /// char[RECORDED_PTT_COR_LIMIT]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 250)]
        public string ptt_and_cor;

        /// <summary>
        /// char[10] - For future use
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    }
}
