/*
 * Fixed 46-byte record of a key buffer with its id, size, expiry value and last id.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CurrentRpdflKey
    {
        /// <summary>
        /// Each char is marshaled as one byte, and the array must hold exactly 32 elements or
        /// marshaling fails.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32, ArraySubType = UnmanagedType.U1)]
        public char[] buff;
        public ushort ID;
        public ushort size;
        public uint expr_date;
        public ushort lastID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    };
}
