using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SIP_call_data_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIPCallData
    {
        /// <summary>
        /// BYTE
        /// </summary>
        public byte lineIx;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sipMemberName;

        /// <summary>
        /// char[30]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string callId;
    }
}
