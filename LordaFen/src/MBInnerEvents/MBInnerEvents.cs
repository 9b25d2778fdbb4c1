/*
 * Arguments of the events that the data access layer raises for the program's windows.
 */
using System;

namespace LordaFen.MBInnerEvents
{
    /// <summary>
    /// Fields are public and no constructor sets them, so a subscriber sees null for strings and
    /// zero for numbers in every class here unless the raiser assigns them.
    /// </summary>
    public class ShowStringEventArgs : EventArgs
    {
        public string stringToShow;
    }

    public class TalkpathApprovedEventArgs : EventArgs
    {
        public ushort resourceId;
        public byte resourceLgcIx;
    }

    public class TalkpathRemoveEventArgs : EventArgs
    {
        public ushort resourceId;
    }

    public class ChannelClusterEventArgs : EventArgs
    {
        public string ccName;
        /// <summary>
        /// Both names are plain strings with no fixed length, unlike the ByValTStr fields of the
        /// marshalled messages.
        /// </summary>
        public string ccType;
    }

    public class VGUAuthenticationEventArgs : EventArgs
    {
        public ushort resourceId;
    }

    public class VGUAuthenticationStatusEventArgs : EventArgs
    {
        public ushort resourceId;
        public byte authStatus;
    }

    public class StatisticsEventArgs : EventArgs
    {
        public uint resourceKey;
    }
}
