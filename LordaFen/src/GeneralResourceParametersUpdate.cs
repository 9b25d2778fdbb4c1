/*
 * Update record of all general parameters for one gateway card: its two LAN address sets, jitter
 * buffer lengths, speaker audio, active proxy choice, territorial location, associated name,
 * target versions, connection path, hardware type, current key record and encryption flag. The
 * fields follow this fixed order with no padding, so adding or moving one changes every later
 * offset.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GeneralResourceParametersUpdate
    {
        ///<summary>
        /// This is a globally unique identifier of the gateway (also called DA card). Ranges
        /// from 1 to 32000
        /// </summary>
        public ushort cardID;
        /// <summary>
        /// Each LAN entry is a full sBoardIpData, so the second one always takes its bytes even
        /// when it is all zero.
        /// </summary>
        public sBoardIpData lanA_data; // LAN_A Ip address, mask, gate and arp address
        public sBoardIpData lanB_data; // LAN_B If there is only one LAN then all fields are zero
        public ushort lanJitterValue; //	LAN Jitter buffer length in ms
        public ushort wanJitterValue; //	WAN Jitter buffer length in ms
        public ChannelAudioParam speakerParam; // Main speaker amplifier parameters
        public byte activeProxy;	// 0 – use primary DA server (SIP proxy always use) 1 – use secondary
        public CardTerrLocationData terrLocation;
        ///<summary>
        /// For GU, the name of the associated dispatch position, that is the resource GroupName
        /// width RV field set to True for each GU.For WA, the name of the associated workstation,
        /// that is WACompanyName. 
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string resource_ext_name;
        public TargetVersions versions;
        public UseSipOmcForConnect connectPath;
        public byte HW_Type; // HW type value for gateway card(or DIP)
        /// <summary>
        /// This nested 46-byte key record has a 32-element array that must be exactly that length
        /// when marshaled.
        /// </summary>
        public CurrentRpdflKey encryptionKey; //  (defined in SSRN.h)
        //< Flag whether to use or not to use encryption. This field can be used only by SSRN
        // Ver4.4.2 and higher GUs and only on the specific SSRN versions. To determine the
        // correct versions, consult the SSRN release notes.
        public SByte useEncryptionFlag;
    };

}
