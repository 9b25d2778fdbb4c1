using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SIP_Call_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIPCall
    {
        /// <summary>
        /// BYTE
        /// </summary>
        public byte line_number;

        /// <summary>
        /// Who is the user to call
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string dest_user_id;

        /// <summary>
        /// call_ID_size
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string call_id;

        /// <summary>
        /// Connect/disconnect - see SS_Connect_values_t
        /// </summary>
        public byte mode;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte volume;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort recipientUniqueId;

        /// <summary>
        /// The user to call with
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string src_user_id;

        /// <summary>
        /// char[40]
        /// what board phone to use
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string board_phone_id;
    }
}
