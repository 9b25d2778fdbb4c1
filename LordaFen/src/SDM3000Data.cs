using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SDM3000_data_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SDM3000Data
    {
        /// <summary>
        /// BYTE
        /// </summary>
        public byte sdm_server_type;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint sdm3000_ip;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sdm_name;

        /// <summary>
        /// char[32]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    }
}
