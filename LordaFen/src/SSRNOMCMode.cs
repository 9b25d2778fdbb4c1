using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_OMC_mode_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNOMCMode
    {
        /// <summary>
        /// DWORD
        /// </summary>
        public uint omcIp;

        /// <summary>
        /// CC/ICC mode 0x0 means CC  , 0x01 means ICC
        /// </summary>
        public byte siteType;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte siteMode;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte lastCommandSiteMode;

        /// <summary>
        /// DWORD
        /// </summary>
        public uint lastSwitchTime;
    }
}
