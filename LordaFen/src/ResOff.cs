using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// res_off_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResOff
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort resourceId;

        /// <summary>
        /// SBYTE
        /// </summary>
        public sbyte on;
    }
}
