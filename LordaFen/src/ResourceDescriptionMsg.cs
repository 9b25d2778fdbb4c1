using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// resource_description_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ResourceDescriptionMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// resourceData_t
        /// </summary>
        public resourceData data;

        /// <summary>
        /// Indicates hardware resource type e.g. RAYCOM, Telephone or APCO-multy channel
        /// </summary>
        public byte HW_Type;
    }
}
