/*
 * Gateway LED monitor records with packing 1, so there is no padding. The base form is 5 bytes.
 * Ver2Sub0 repeats the same five leading fields, then adds a logical radio index, a bit vector and
 * two spare bytes, for 9 bytes in all.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region GW messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LED_MONITOR_DATA
    {
        public byte tx_led_state;
        public byte rx_led_state;
        public ushort rem_uniqueId;
        public byte tx_transfered;
    };

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LED_MONITOR_DATA_Ver2Sub0
    {
        public byte tx_led_state;
        public byte rx_led_state;
        public ushort rem_uniqueId;
        public byte tx_transfered;
        public byte logicalRadioIx;
        public byte bitvector1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2)] public string spare;
    };

	#endregion GW messages
}
