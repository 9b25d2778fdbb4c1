/*
 * General properties of a drawer plan: a name, a modification time, a user, an 80-byte comment and
 * 22 spare bytes, 142 bytes in total.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DrawerPlanGeneralPropExt
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string name;
        public uint modifiedDate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName;
        /// <summary>
        /// Comments longer than 79 characters are cut when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string comments;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 22)]
        public string spare;
    };
}
