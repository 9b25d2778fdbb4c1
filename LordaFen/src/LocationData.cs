/*
 * Latitude and longitude pairs in two packed widths, with the same field order: 16 bytes as
 * doubles and 8 bytes as floats.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region start LocationData

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LocationData
    {
        public double latitude;
        public double longitude;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LocationData_float
    {
        public float latitude;
        public float longitude;
    };

	#endregion end LocationData
}
