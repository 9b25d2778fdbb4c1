/*
 * Result of a gateway release test: a signed error type, a failure code, a release name, a file
 * name of up to 99 characters and a 256-byte spare.
 */
using System;
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct GUTestReleaseData
    {
        public SByte errorType;
        public byte failureCode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string releaseName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string fileName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string spare;
    };
}
