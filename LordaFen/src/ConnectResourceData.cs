/*
 * Reply record for a resource connection request in a conference: the resource, its session
 * parameters and a signed error code, laid back to back with no padding because of Pack = 1.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ConnectResourceData
    {
        public resourceDataForConf resData;
        public SessionParam sessionParam;
        ///<summary>
        ///  Error type: 1 - Operational error
        ///     2 - Dispatcher error
        ///             3 - NoAck - (SendAttempts - 1) times timeout
        ///  </summary>
        public SByte error_type;
    };


}
