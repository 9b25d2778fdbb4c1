using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// repeater_connection_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RepeaterConnection
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort uniqueIdR1;

        /// <summary>
        /// WORD
        /// </summary>
        public ushort uniqueIdR2;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte R1_logical_ix;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte R2_logical_ix;

        /// <summary>
        /// char[16]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string conUserInitiator;

        /// <summary>
        /// time connection was opened
        /// </summary>
        public uint time;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte speechStartModeR1;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte speechStartModeR2;

        /// <summary>
        /// char[4]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
        public string spare;
    }
}
