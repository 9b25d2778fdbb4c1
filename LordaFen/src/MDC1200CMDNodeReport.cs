/*
 * Packed four-byte record carrying the 32-bit source individual id of an MDC1200 command node
 * report.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region start MC-10 command repeater control

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MDC1200CMDNodeReport
    {
        public uint source_individual_id;
    };

	#endregion end MC-10 command repeater control
}
