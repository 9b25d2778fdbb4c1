/*
 * Radio history messages that both start with SSRNCHeader. One adds a radio's unique id, logical
 * index and new state; the other is the header alone.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region History messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LastRxRadioMemStateMsg
    {
        public SSRNCHeader msgHeader;
        public ushort uniqueId;
        public byte logicalRadioIx;
        public byte newState;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RadioHistoryMsg
    {
        public SSRNCHeader msgHeader;
    }

	#endregion History messages
}
