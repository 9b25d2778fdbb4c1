/*
 * Announcement message carrying a state byte and a 40-byte group name after the common header.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct InitAnnouncementMsg
    {
        public SSRNCHeader msgHeader;
        public byte state;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string groupName;
    };
}
