using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// Session_param_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SessionParam
    {
        /// <summary>
        /// BYTE - In SDP - Values only 1 = AMR
        /// </summary>
        public byte sessionFormat;

        /// <summary>
        /// BYTE - In SDP - Values only 20 or 40 mSec
        /// </summary>
        public byte frameDuration;
    }
}
