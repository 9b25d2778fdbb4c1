/*
 * Conference records for neighbor sites. A list entry pairs a 20-byte name with a bridge id.
 * NEIGHBOR_CONF carries the name with bridge and session data. MoveConfMsg wraps a CREATE_CONF
 * together with the id of the new bridge.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region NEIGHBOR_CONF message
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct NeighborConfDataForList
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public String confName;
		public UInt16 bridgeId;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct NEIGHBOR_CONF
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public String confName;
		public LordaFen.resourceDataForConf bridgeData;
		public LordaFen.SessionParam sessionParam;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MoveConfRecord
	{
		public CREATE_CONF currentConf;
		public UInt16 newBridgeId;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct MoveConfMsg
	{
		public SSRNCHeader msgHeader;
		public MoveConfRecord confData;
	};
	#endregion
}
