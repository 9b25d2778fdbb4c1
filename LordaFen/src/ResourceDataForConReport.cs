using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// resource_data_for_con_report_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceDataForConReport
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort uniqueId;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string name;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string psap_name;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte logicalRadioIx;

        /// <summary>
        /// Proxy WS flag resourceOrON, groupOnly, groupOther
        /// </summary>
        public byte proxyWsFlag;

        /// <summary>
        /// char[15]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
        public string spare;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint ip;

        /// <summary>
        /// RSU / Telephone / Checking VCGW
        /// </summary>
        public byte deviceType;
    }
}
