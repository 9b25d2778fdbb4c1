/*
 * The DA's settings, held by DAL: its own resource, the user's credentials, the DA type, the
 * channel cluster loaded last, and the update stamps of the cached lists.
 */
using QUAMEVIA.MsgHandlingAndProcess;

namespace QUAMEVIA
{
    public class DASettings
    {
        public DASettings()
        {
            UserName = "";
            PinPassword = "";
            WorkstationGUPrivilege = true;
        }

        /// <summary>The DA's own resource, the initiator of its talk paths.</summary>
        public Resource WSGUResource { get; set; }

        public string UserName { get; set; }

        public string PinPassword { get; set; }

        public byte DAType { get; set; }

        public int MaxAllowedConnections { get; set; }

        public SessionParameters RadioCallSessionParameters { get; set; }

        public bool WorkstationGUPrivilege { get; set; }

        public UDPMsgHandler UdpMsgHandler { get { return UDPMsgHandler.getInstance(); } }

        public string CurrentChannelClusterFileName { get; set; }

        public string CurrentChannelClusterName { get; set; }

        public string CurrentChannelClusterType { get; set; }

        public uint CountiesUpdateDate { get; set; }
        public uint AgenciesUpdateDate { get; set; }
        public uint PSAPsUpdateDate { get; set; }
        public uint RegionsUpdateDate { get; set; }
        public uint UserResourcesUpdateDate { get; set; }
        public uint UserGroupsUpdateDate { get; set; }
    }
}
