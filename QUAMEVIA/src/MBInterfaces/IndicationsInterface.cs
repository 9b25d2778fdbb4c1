/*
 * Builds a talk-path validity check request for one talk path and sends it as a raw structure over
 * the shared UDP control connection. A multicast-group talk path is addressed to its multicast
 * proxy, with the radio carried in the multicast part; any other mode goes straight to the radio's
 * card IP.
 */
using System;
using System.Runtime.InteropServices;
using LordaFen;
using System.Net;
using MBCommunication;
using MBLogger;

namespace QUAMEVIA.MBInterfaces {
    public static class IndicationsInterface {

        public static void SendTalkpathValidityCheck(TalkPathTypes.TalkPath talkPath) {

            // A null talk path sends nothing and only logs an error.
            if (talkPath != null) {

                uint ipAddress = 0;
                // Logical index of the talk path's resource, used as the radio index in either
                // branch.
                byte index = Helper.GetLogicalIndexOfResource(talkPath.Resource);
                sTalkpathValidityCheck sTalkpVC = new sTalkpathValidityCheck();
                sTalkpVC.msgHeader.msgSrc = 0x0;
                sTalkpVC.msgHeader.msgDest = 0x0;
                sTalkpVC.msgHeader.groupID = 0x0b;
                sTalkpVC.msgHeader.msgID = 31;
                // Version fields are stored in network byte order; on a little-endian host 6
                // becomes 0x0600, which marshals to the bytes 00 06.
                sTalkpVC.commonInfo.msgVer.version = (UInt16)IPAddress.HostToNetworkOrder((Int16)6);
                sTalkpVC.commonInfo.msgVer.revision = (UInt16)IPAddress.HostToNetworkOrder((Int16)0);

                sTalkpVC.commonInfo.rqstFlag = 1;
                sTalkpVC.commonInfo.rqstSide.uniqueId = DAL.Instance.DaSettings.WSGUResource.Id;
                sTalkpVC.commonInfo.rqstSide.logicalIx = 0;
                if (talkPath.ConnectionMode == (byte)MBInnerConstants.eCP_CONNECTION_MODE.eCP_MULTICAST_GROUP) {

                    sTalkpVC.commonInfo.destSide.uniqueId = talkPath.McastProxyUId;
                    sTalkpVC.commonInfo.destSide.logicalIx = 0;
                    sTalkpVC.commonInfo.talkpathDescr = 5;
                    sTalkpVC.mcastInfo.mcastGroup = talkPath.McastGroup;
                    sTalkpVC.mcastInfo.radioInfo.uniqueId = talkPath.Resource.Id;
                    sTalkpVC.mcastInfo.radioInfo.logicalIx = index;
                    ipAddress = talkPath.McastProxyIP;
                }
                else {

                    sTalkpVC.commonInfo.destSide.uniqueId = talkPath.Resource.Id;
                    sTalkpVC.commonInfo.destSide.logicalIx = index;
                    sTalkpVC.commonInfo.talkpathDescr = 0;
                    ipAddress = talkPath.Resource.CardIP;
                }

                // Marshal.SizeOf gives the unmanaged layout size, and that same size drives both
                // the byte conversion and the send length.
                int size = Marshal.SizeOf(sTalkpVC);

                // With no UDP control connection the message is dropped without any log entry.
                if (NetworkConnections.GetInstance().UDPControl != null) {
                    NetworkConnections.GetInstance().UDPControl.sendUdpMsg(Helper.StructureToByteArray(sTalkpVC, size), size, ipAddress, (byte)IpHeaders.eUIH_MSGID);
                
                }
            }
            else {

                if (Logger.GetInstance() != null) {

                    Logger.GetInstance().AddToLogger((byte)MBInnerConstants.MsgLogTypes.eMLT_ERROR, "IndicationsInterface: SendTalkpathValidityCheck: talkPath is not initialized");

                }
            }
        }
    }
}
