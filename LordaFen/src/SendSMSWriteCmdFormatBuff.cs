using System.Runtime.InteropServices;

namespace LordaFen
{
    /// <summary>
    /// send_SMS_write_cmd_format_buff_t
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SendSMSWriteCmdFormatBuff
    {
        /// <summary>
        /// integer= 4
        /// </summary>
        public int len;

        /// <summary>
        /// char[100]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
        public string buff;

        /// <summary>
        /// char[20]
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sms_reply_num;

        /// <summary>
        /// 40 bits = 5 bytes
        /// </summary>
        public byte idenNumberLen;
    }
}
