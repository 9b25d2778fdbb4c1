/*
 * Describes one dispatcher logged in at a gateway: its address, application type, user name, login
 * time and resource id, packed with no padding into 89 bytes (4+1+16+4+2+62).
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConnectedUserData
    {
        public uint ip; // IP of target dispatcher
        public byte appType; // = APP_DA_PC | APP_DA_REMOTE | APP_DA_RECORDER
        /// <summary>
        /// Sixteen-byte buffer that the marshaler null-terminates, so a name longer than 15
        /// characters is cut.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string userName; // dispatcher username
        public uint loginTime; // time when user logged in this gateway (offset since 1.1.2009)
        public ushort resourceId; // resourece Id or DSP unique id
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 62)]
        public string spare;
    };

   
}
