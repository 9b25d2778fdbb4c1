using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// resource_details_for_OMC_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceDetailsForOMC
    {
        /// <summary>
        /// Resource unique ID
        /// </summary>
        public ushort resourceUniqueId;

        /// <summary>
        /// resource name
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string resourceName;

        /// <summary>
        /// resource_radio_details_t
        /// </summary>
        public ResourceRadioDetails radio_details;

        /// <summary>
        /// resource SIP phone number
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sipPhoneNum;

        /// <summary>
        /// resource_priority range 0-15, 15 is "lowest" priority value
        /// </summary>
        public byte res_priority;

        /// <summary>
        /// resource_type, Regular resource - Player / Conference resource
        /// </summary>
        public byte res_type;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort activeConnectionsNum;
    }
}
