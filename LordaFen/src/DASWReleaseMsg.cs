/*
 * Release message made of the header, a signed error type and then the ReleaseInfo payload, with
 * no padding between them.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DASWReleaseMsg
    {
        public SSRNCHeader msgHeader;
        public SByte errorType;
        public ReleaseInfo releaseData;
    };
}
