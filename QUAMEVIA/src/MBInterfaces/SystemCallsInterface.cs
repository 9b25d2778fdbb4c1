/*
 * Builds a multicast resend request. The header gets fixed group, message and version values plus
 * the recipient's resource id, logical index and IP. The payload is then copied in and its length
 * stored in network byte order. The return value is the number of bytes to send.
 */
using System;
using System.Runtime.InteropServices;
using System.Net;

using LordaFen;
using MBCommunication;
using MBLogger;

namespace QUAMEVIA.MBInterfaces
{
    public class SystemCallsInterface
    {
        public static UInt16 FillsMcastResendMsgRqst(UInt16 radioId, Byte radioLgclIx, UInt32 radioIP, ref LordaFen.sMcastResendMsgRqst mcastResendMsg, Byte[] insideBuffer, UInt16 insideBuffLen)
        {
            // The ref argument is replaced by a new struct, so nothing the caller set beforehand
            // survives.
            mcastResendMsg = new LordaFen.sMcastResendMsgRqst();

            mcastResendMsg.msgHeader.groupID = 10;
            mcastResendMsg.msgHeader.msgID = 9;
            mcastResendMsg.msgHeader.msgSrc = 0;
            mcastResendMsg.msgHeader.msgDest = 0;
            mcastResendMsg.curMsgVer.version = 4;
            mcastResendMsg.curMsgVer.revision = 0;
            mcastResendMsg.rplyFlag = 0;
            mcastResendMsg.recipInfo.resourceId = radioId;
            mcastResendMsg.recipInfo.logicalIx = radioLgclIx;
            mcastResendMsg.recipInfo.ip = radioIP;

            mcastResendMsg.init();
            // init() runs before the copy writes into buff; CopyTo throws if insideBuffer is
            // longer than buff.
            insideBuffer.CopyTo(mcastResendMsg.buff, 0);
            mcastResendMsg.buffLen = (ushort)IPAddress.HostToNetworkOrder((Int16)insideBuffLen);

            // The sent size is the marshalled struct size minus 4600, plus the payload length. For
            // example, if the struct marshals to 4650 bytes and 120 bytes are copied, 4650 − 4600
            // + 120 = 170.
            UInt16 msgSize = (UInt16)(Marshal.SizeOf(mcastResendMsg) - 4600 + insideBuffLen);
            return msgSize;
        }
    }
}
