/*
 * Records that report SIP proxy state and failures. ProxyInfo pairs a 24-byte address text with a
 * 16-bit port. It is embedded both in the status alert and in the failure data, which the fail
 * report wraps together with source and destination user URIs.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region proxy Status

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ProxyInfo
	{
		/// <summary>
		/// The address is held as text, and 24 bytes leave room for a dotted IPv4 string plus the
		/// terminator.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string ip;
		public UInt16 port;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ProxyIpList
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string region_sip_ip;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string main_sip_ip;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)] public string redundant_sip_ip;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ProxyStatusAlertMsg
	{
		public SSRNCHeader msgHeader;
		public ProxyInfo proxyData;
		public byte proxyStatus;
		/* 0-redundant inactive, 1- redundant active, 2- redundant inactive, 3- redundant dies, 4 -redundant alive */
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ProxyFailureMainData
	{
		public byte action;
		public ProxyInfo proxyData;
		public byte proxyType;
		public byte error;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ProxyFailReportMsg
	{
		public SSRNCHeader msgHeader;
		public ProxyFailureMainData failureData;
		/// <summary>
		/// Each URI field is 64 bytes, so URIs longer than 63 characters are cut on marshalling.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string src_userUri;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string dest_userUri;
	};

	#endregion
}
