/*
 * Filter on one resource id, switched by the on byte, three bytes in all.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GUResourceFilter
    {
        public byte on;
        public ushort resourceId;
    };
}
