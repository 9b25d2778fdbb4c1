using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// resource_data_params_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceDataParams
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort resource_id;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string resource_name;
    }
}
