/*
 * Conference creation message, made of the common header followed by the CREATE_CONF data.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CreateConfMsg
    {
        public SSRNCHeader msgHeader;
        public CREATE_CONF confData;
    };

    /// <summary>
    /// Begins with a complete CreateConfMsg, so a reader of the older layout can parse that prefix
    /// and ignore the initiator, session parameters and spare that follow.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CreateConfMsgVer1Sub0
    {
        public CreateConfMsg oldMsg;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string initiatorUserName;
        public SessionParam conferenceSessionParam;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 30)]
        public string spare;
    };

}
