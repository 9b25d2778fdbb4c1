/*
 * Checks that a received message's byte count matches what its own length fields declare. Each
 * check takes the marshalled size of the message struct and removes the fixed allowance to get the
 * fixed part. It then adds the declared variable length and compares the result with the received
 * size. Element counts above a limit are rejected first.
 */
using LordaFen;
using MBLogger;
using System;
using System.Runtime.InteropServices;
using System.Net;

namespace QUAMEVIA.MsgHandlingAndProcess
{
    public static class MsgSizeValidate
    {
        /// <summary>
        /// BSI external reasource list
        /// </summary>
        public static Boolean ValidateSizeOfBSIExtResListMsg(LordaFen.BSIExternalResListMsg msg, int size) 
        {
            Int32 totalSize = 0;
            // The fixed part is the struct size minus 4700. For example, a 4760-byte struct with
            // BSIResNamesBuffSize 40 must arrive as 60 + 40 = 100 bytes.
            totalSize += Marshal.SizeOf(typeof(LordaFen.BSIExternalResListMsg)) - 4700; 
            
            // if the array size is larger then what we expected then we error out
            UInt16 id = (UInt16)IPAddress.NetworkToHostOrder((Int16)msg.BSIResNum);
            if (id > 512)
                return false;

            // once we validated that the current size is ok we may go ahead and calculate the full size
            totalSize += (UInt16)IPAddress.NetworkToHostOrder((Int16)msg.BSIResNamesBuffSize);

            if (totalSize != size)
                return false;

            return true;
        }

        /// <summary>
        /// Direct Pstn To Radio ConStat
        /// </summary>
        public static Boolean ValidateDirectPstnToRadioConStatMsg(LordaFen.DirectPstnToRadioConStatMsg msg, int size)
        {
            Int32 totalSize = 0;
            totalSize += Marshal.SizeOf(typeof(LordaFen.DirectPstnToRadioConStatMsg)) - 4700;

            // For a 16-bit value, HostToNetworkOrder performs the same byte swap as
            // NetworkToHostOrder, so this reads the count the same way as the method above.
            UInt16 id = (UInt16)IPAddress.HostToNetworkOrder((Int16)msg.rtpConnectionsNum);
            if (id > 512)
                return false;

            UInt16 msgFieldSize = (UInt16)IPAddress.HostToNetworkOrder((Int16)msg.rtpConBuffSize);
            totalSize += msgFieldSize;
            // For an unsigned value, <= 0 means exactly 0. A zero-length or over-4700 buffer is
            // rejected even when the total would match.
            if (msgFieldSize <= 0 || msgFieldSize > 4700)
                return false;

            if (totalSize != size)
                return false;

            return true;
        }

        /// <summary>
        /// RadioBSIPatchListMsg
        /// </summary>
        public static Boolean ValidateRadioBSIPatchListMsg(LordaFen.RadioBSIPatchListMsg msg, int size)
        {
            Int32 totalSize = 0;
            totalSize += Marshal.SizeOf(typeof(LordaFen.RadioBSIPatchListMsg)) - 4700;
            // patchNum is compared as stored, without a byte swap, and at most 5 is allowed.
            if (msg.patchNum > 5)
                return false;

            totalSize += (UInt16)IPAddress.HostToNetworkOrder((Int16)msg.patchBuffSize);

            if (totalSize != size)
                return false;

            return true;
        }

        /// <summary>
        /// A generic method for validating the size of the messages
        /// </summary>
        public static Boolean ValidateMsgSize(Int32 sizeOfMsg, Int32 actualSizeOfMsg , Int32 sizeOfElementInArr,
            Int32 maxNumOfElementsInArr, UInt32 actualNumOfElements)
        {
            // Generic form: the fixed part is sizeOfMsg minus the full array, and then the actual
            // elements times the element size are added. For example, sizeOfMsg 1000 with 100
            // slots of 8 bytes and 3 elements gives 200 + 24 = 224, which must equal
            // actualSizeOfMsg.
            Int32 totalSize = 0;
            totalSize += sizeOfMsg - maxNumOfElementsInArr * sizeOfElementInArr;
            if (actualNumOfElements > maxNumOfElementsInArr)
                return false;

            totalSize += (Int32)(actualNumOfElements * sizeOfElementInArr);
            if (totalSize != actualSizeOfMsg)
                return false;

            return true;
        }
    }
}
