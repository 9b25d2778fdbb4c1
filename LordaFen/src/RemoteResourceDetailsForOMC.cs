using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// The resources that the resource is connected to to be sent to the OMC
    /// remote_resource_details_for_OMC_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RemoteResourceDetailsForOMC
    {
        /* in case of a multicast connection the multicast group is sent.
           uniqueId will be 0xFFFF in this case */
        /// <summary>
        /// WORD
        /// </summary>
        public ushort uniqueId;

        /// <summary>
        /// Calling party speech status
        /// </summary>
        public byte my_speach_status_to_remoteUser;

        /// <summary>
        /// indicating what kind of connection - unicast, multicast, conference
        /// </summary>
        public byte connectionType;
    }
}
