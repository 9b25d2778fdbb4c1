/*
 * Equalizer and squelch gain settings: eight radio equalizer entries, eight upper-band gain bytes,
 * and mono, stereo and speaker equalizers, preceded by a configured flag.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DBConfigEqualizerInfo
    {
        public byte eqAndSqmGainConfigured;
        /// <summary>
        /// This array and the one below must each be allocated with exactly eight entries before
        /// marshaling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.Struct)]
        public equalizerInit_Info[] radioEqParam;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.U1)]
        public byte[] sqm_upper_band_gain;
        public equalizerInit_Info monoEqParam;
        public equalizerInit_Info stereoEqParam;
        public equalizerInit_Info speakerEqParam;
    };
}
