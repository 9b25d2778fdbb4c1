/*
 * Adds a camera kind enum, a bandwidth report layout for the GUI and an index enum naming camera
 * setting fields.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	/// <summary>
	/// Unknown is 0, and the two named kinds follow as 1 and 2.
	/// </summary>
	public enum CameraType : int
	{
		Unknown,
		Sanyo,
		Vivotek
	}
	
	[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
	public struct BandwidthUsageReportToGUI
	{
		public SSRNCHeader msgHeader;
		public UInt16 boardId;
		public UInt32 spare1;
		public UInt32 tx_max_per_sec;
		public UInt32 tx_avg_per_sec;
		public UInt32 rx_max_per_sec;
		public UInt32 rx_avg_per_sec;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
		public string spare;
	}

	/// <summary>
	/// Members number 0 to 6 in declaration order, from CameraId to CameraIDInNVR.
	/// </summary>
	public enum CameraDefs { CameraId, CameraName, Host, Port, User, Password, CameraIDInNVR };
}
