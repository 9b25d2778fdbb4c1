using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// SSRN_Alarms_msg_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SSRNAlarmsMsg
    {
        /// <summary>
        /// SSRNCHeader_t
        /// </summary>
        public SSRNCHeader msgHeader;

        /// <summary>
        /// SSRN_Alarm_data_t
        /// </summary>
        public SSRNAlarmData alarmData;
    }
}
