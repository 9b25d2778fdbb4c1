using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SIP_call_stat_for_GUI_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIPCallStatForGUI
    {
        /// <summary>
        /// BYTE
        /// </summary>
        public byte lineIx;

        /// <summary>
        /// String - Destination user phone number For GUI Display
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string phone_num_str;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte isHold;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte isMuted;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte volume;
    }
}
