/*
 * Names the conference to tear down by its bridge id and a 20-byte name, 22 bytes in all.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DESTROY_CONF
    {
        public ushort bridge_uniqueId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string confName;
    };
}
