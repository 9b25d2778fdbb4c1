/*
 * A territory with its id, a 20-byte name, the id of the territory it belongs to, a location and a
 * bandwidth.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ExtTerrData
    {
        public ushort terrID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string terrName;
        public ushort belongs2terrID;
        public LocationData location;
        public byte bandwidth;
    };
}
