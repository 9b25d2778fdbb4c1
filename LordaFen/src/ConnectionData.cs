/*
 * Names the far end of a connection by resource id and connection type, three bytes on the wire.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConnectionData
    {
        public ushort remoteResourceId;
        /// <summary>
        /// values of IPSM_CONNECT_TYPE
        /// </summary>
        public byte remoteResourceConnectionType;
    };
}
