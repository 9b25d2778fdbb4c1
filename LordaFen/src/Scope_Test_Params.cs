using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Scope test - scope_test_params_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Scope_Test_Params
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort resource_uniqueId;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte channelID;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte channel_direction;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint resource_ip;

        /// <summary>
        /// char[10] - For future use
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        public string spare;
    }
}
