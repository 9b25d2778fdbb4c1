using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_Alarm_data_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNAlarmData 
    {
        /// <summary>
        /// WORD
        /// </summary>
        public ushort alarm;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte failure_src;

        /// <summary>
        /// BYTE
        /// </summary>
        public byte alarm_level;

        /// <summary>
        /// time stamp
        /// </summary>
        public uint timestamp;

        /// <summary>
        /// the CC is not relevant for this alarm
        /// </summary>
        public ushort card_ID;

        /// <summary>
        /// only in conferene alarms - indicates the resource in which the alarm ocurred
        /// </summary>
        public ushort resource_ID;

        /// <summary>
        /// indicate the length of the following comment
        /// </summary>
        public ushort commentSize;

        /// <summary>
        /// added on demand - get more details on failure
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)]
        public string comment;
    }
}
