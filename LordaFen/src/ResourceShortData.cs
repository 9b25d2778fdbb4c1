using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// resource_short_data_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceShortData
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort resourceID;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte resourceType;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string name;
    }
}
