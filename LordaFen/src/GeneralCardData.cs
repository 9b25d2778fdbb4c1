/*
 * Card-wide settings for a gateway: the card id, the SIP proxy name and list, the management
 * station address, the location, the card address, territorial data and target versions, laid out
 * with no padding.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GeneralCardData
    {
        public ushort cardId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string sipProxyName;
        public ProxyIpList SIPProxies;
        public uint omcIp; //OMC ip
        public LocationData location;
        public uint cardIP; // IP of gateway card (changed for LA=WA or for 2 LANs responsibilty)
        public TerritorialResData terrData;
        public TargetVersions versions;
    };

}
