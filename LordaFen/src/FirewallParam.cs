/*
 * Firewall peer settings: an address, a pre-shared key in a 20-byte buffer, and the two security
 * association lifetimes, 32 bytes with no padding.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FirewallParam
    {
        public uint ipAddr; // IP address of firewall (of it's outside module)
        /// <summary>
        /// Keys longer than 19 characters are cut by the marshaler.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string psk; // pre - shared key
        public uint IKE_SA_lifetime; // IKE_SA lifetime in seconds
        public uint IPSEC_SA_lifetime; // IPSEC_SA lifetime in kilobytes
    };
}
