/*
 * Extended configuration block for a gateway, in this fixed order: system parameter extension,
 * card name, workstation neighbour list, auto-negotiation, voter radios, equalizer, per-port MDC
 * parameters, FPGA version, additional workstation parameters and version name.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DBConfigUpdateExt_Ver4Sub0
    {
        public SystemParams1RegExtention_Ver4 systemParamsExt;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string guCardName;
        public sOneWSNeghboursListToConfig wsNeighboursList;
        public sAutoNegotiationSettings autoNegotiation;
        public sShortVoterDataOfAllRadios radioInVoter;
        public DBConfigEqualizerInfo equalizerInfo;
        /// <summary>
        /// The marshaler needs exactly eight MDC entries here.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.Struct)]
        public MDCRadioParamsForOnePort[] mdcParams;
        public sFPGAVer fpgaVer;
        public WSAdditionalParams wsAdditParams;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string version;
        /// <summary>
        /// The 606-byte spare keeps the block at a fixed size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 606)]
        public string spare;
    };
}
