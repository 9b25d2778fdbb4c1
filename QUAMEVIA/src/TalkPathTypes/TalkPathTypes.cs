/*
 * Names of talk path values: its timer ids as the message handlers name them, its states and its
 * connection mode.
 */
using LordaFen;

namespace QUAMEVIA.TalkPathTypes
{
    /// <summary>The talk path timers that the UDP handler arms and kills, handled in TalkPath.OnTimer.</summary>
    public enum TimerID : uint
    {
        MMC_PROTOCOL_CHANGE_1_MIN_TIMER_ID = MBInnerConstants.MMC_PROTOCOL_TIMER_EVENT,
        TALKPATH_VALIDY_CHECK_MIN_TIMER_TIMER_ID = MBInnerConstants.WAIT_FOR_TLOOP_SRC_ACK_TIMER_EVENT,
        TALKPATH_VALIDY_CHECK_MAX_TIMER_TIMER_ID = MBInnerConstants.TALKPATH_VALIDITY_CHECK_TIMER_EVENT,
    }

    /// <summary>Values of TalkPath.Status.</summary>
    public static class TalkpathStatus
    {
        public const byte IN_PROGRESS = 1;
        public const byte ACTIVE = (byte)EMDeviceStates.CONNECTED;
        public const byte RECONNECTING = 4;
        public const byte DESTROYED = 5;
    }

    public class TalkPathEnums
    {
        public enum TP_STATUSES : byte
        {
            ACTIVE = TalkpathStatus.ACTIVE,
        }
    }

    public enum TalkpathMode : byte
    {
        MCAST = MBInnerConstants.eCP_CONNECTION_MODE.eCP_MULTICAST_GROUP,
    }
}
