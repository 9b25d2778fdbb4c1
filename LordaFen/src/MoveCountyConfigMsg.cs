/*
 * Message that moves a county configuration, carrying a sequence number, process id, extended
 * territory data, the previous region id and an error code.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region MMC load ch config messages for types Ver0, Ver1

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MoveCountyConfigMsg
	{
		public SSRNCHeader msgHeader;
		/// <summary>
		/// These sixteen spare bytes sit before the sequence number, so removing them would shift
		/// every later field.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public String spare;
		public UInt32 msgSeqNum; // added from 2013-04-08
		public int processId;
		public ExtTerrData newTerrData; //from 2013-04-08 (made up from old Ver0-Ver1) 
		public UInt16 old_belongs2_regionID; //added from 2013-06-17
		public SByte errorType;//1-location;2-radius;3-sended to all 4 -MOXA err 
	};

	#endregion
}
