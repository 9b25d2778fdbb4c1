/*
 * Conference teardown message made of the header and DESTROY_CONF.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DestroyConfMsg
    {
        public SSRNCHeader msgHeader;
        public DESTROY_CONF confData;
    };

    /// <summary>
    /// Starts with a complete DestroyConfMsg so older readers see the same prefix, with the
    /// initiator name and spare appended after it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DestroyConfMsgVer1Sub0
    {
        public DestroyConfMsg oldMsg;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string initiatorUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string spare;
    };
}
