using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SIP_call_stat_for_GUI_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SIPCallStatForGUIMsg
    {
        /// <summary>
        /// General message header
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// SIP_call_stat_for_GUI_t
        /// </summary>
        public SIPCallStatForGUI data;
    }
}
