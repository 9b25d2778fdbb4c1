/*
 * Radio interface messages: DTMF digit messages and buffers, LED control updates from radio to
 * workstation, a display line of up to 64 bytes, and the gateway resource configuration. DTMF
 * digits travel as text with a separate count. The configuration packs its feature switches into
 * single bits of one mask byte.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
	#region start RDI messages

	#region dtmf

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioDtmfDigitsMsg
	{
		public SSRNCHeader msgHeader;
		public UInt16 radioUniqueId;
		public UInt16 initiatorUniqueId;
		public byte initiatorPriority;
		public byte radioLgclIx;
		public byte initiatorLgclIx;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (17))]
		public string spare;
		/// <summary>
		/// The count is sent apart from the digit text. The text is a 40-byte field, so at most 39
		/// characters survive marshalling.
		/// </summary>
		public UInt16 digitsNum;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (40))]
		public string digitsData;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RadioDtmfDigitsBuff
	{
		public byte resIx;
		public UInt16 digitsNum;
		/// <summary>
		/// Same digit count and 40-byte text as the message, but keyed by a single resource index
		/// and without a header.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = (40))]
		public string digitsData;
	};

	#endregion
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct LedCtrlUpdateFrRadioToWS
	{
		public SSRNCHeader msgHeader;
		public UInt16 radioUniqueId;
        public byte radioLogicalIx; //-1
		public byte transmitFromNonMbRes; // 0-false do not ignor if fixed, 1-true ignor
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
		public string spare;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RADIO_LH_RX_TX
	{
		/// <summary>
		/// The leading header is named msgType here rather than msgHeader.
		/// </summary>
		public SSRNCHeader msgType;
		public UInt16 userID;
		public byte masks;
		/// <summary>
		/// The 16-bit length precedes a fixed 64-byte text buffer, and a display row index follows
		/// the buffer.
		/// </summary>
		public UInt16 len;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
		public string buff;
		public byte displayRowIx;
	};

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct R_GU_ResourceConfigDetails
	{
        public byte usageFlag;      // 0 - for architecture, 1 - for ssrn 2 for both
        public R_GU_ResBasicConfigDet radio_basic_det;
        public UInt16 voiceThreshold;
        public UInt16 silence_ms;
        public ChannelAudioParam chParam;  // new
        public UInt16 warm_up_buff_size;//204
        public byte trcDivideAudioFlag;
        public byte trcNotchFilterFlag; //new v232
        public byte play_permit_or_deny_ind; // new
        public byte BSIEnabled;
        /// <summary>
        /// Each bit is an independent switch as described below. For example, 0x05 sets bit0 and
        /// bit2, so phone digits are played as DTMF and the gateway reports detected inbound tones
        /// automatically.
        /// </summary>
        public byte r_gu_rcd_masks;
        /* masks                bit0: play phone digits sent from ws to remote phone line as DTMF; 0 - no play; 1 - play 
        masks                bit1: phone dialer mode in remote phone line; 0 - Tone; 1 - Pulse; 
        masks                bit2: enable gw to  report autaomatically remote the phone line detected inbound tone; 0 - not; 1 - yes;
        masks                bit3: enable gw to report led monitor msg for inbound voice /  automatically remote phone line detected inbound voice (depended on bit2); 0 - not; 1 - yes;
        masks                bit4: enable gw to report LastRxRadioMemoryState message; 0 - not; 1 - yes;
       */
        public byte cor_filter;
    };

	#endregion end R_GU messages
}
