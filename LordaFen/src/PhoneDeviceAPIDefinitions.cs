/*
 * Phone line messages, each keyed by a line index after the header: change mode, connect to a
 * number with an ack status, and disconnect. PhoneNumbersOfRadio maps a radio's unique id to a
 * 20-byte number.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region PhoneDevice API messages

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PhoneChangeModeMsg
	{
		public SSRNCHeader msgHeader;
		public byte line_index;
		public byte mode;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PhoneConnectMsg
	{
		public SSRNCHeader msgHeader;
		public byte line_index;
		/// <summary>
		/// Twenty bytes hold at most nineteen digits after marshalling, because the last byte is
		/// kept for the terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)] //digits are ascii '0' - '9'
		public string phone_num_str;
		public sbyte ack_status;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PhoneDisconnectMsg
	{
		public SSRNCHeader msgHeader;
		public byte line_index;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct PhoneNumbersOfRadio
	{
		public UInt16 uniqueId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string idenNum;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
		public string spare;
	};
	#endregion
}
