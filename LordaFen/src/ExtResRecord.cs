/*
 * Resource record that puts its card id, online state, location and alarm type ahead of the basic
 * data.
 */
using System.Runtime.InteropServices;

namespace LordaFen
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct ExtResRecord
    {
        public ushort cardId;
        public byte onLine; //	0 – Offline, 1 – Online
        public LocationData location;
        public byte alarmType;
        public BasicResRecord basicData;
    };
}
