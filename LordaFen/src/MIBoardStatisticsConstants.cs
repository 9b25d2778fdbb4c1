/*
 * Numbers the board statistics messages from 0 to 13, including the debug and user OMC requests.
 * The values restart at 0 in this group, so the same number names different messages in different
 * groups.
 */
namespace LordaFen
{
  public class MIBoardStatisticsConstants
  {
    /// <summary>
    /// Filling slot 0 keeps CPU_USAGE_PER_TASK at 1.
    /// </summary>
    public const int ____1_GTYPE_BOARD_STATISTICS =               0;  //no use
    public const int CPU_USAGE_PER_TASK =                         1;  //(DEBUG MESSAGE)
    public const int CPU_USAGE_TOTAL =                            2;  //(DEBUG MESSAGE)
    public const int TLOOP_TEST =                                 3;

    public const int LOST_PACKETS_RATE_DATA =                     4;  //((OMC MESSAGE) MESSAGE)
    public const int SCRIPT_TEST_CONNECT =                        5;

    // (USER OMC MESSAGE)
    public const int GET_ACTIVE_USERS_NUM                         = 6;
    public const int GET_OMC_SERVER_PERFORMANCE                   = 7;
    public const int BANDWIDTH_USAGE                              = 8;//(OMC-DA and OMC-DA)

    public const int TALKPATH_LOST_PACKETS_RATE                   = 9; //(DEBUG MESSAGE)
    public const int RADIO_ACTIVITY_STAT                          = 10; //(USER OMC MESSAGE)
    public const int RADIO_ACTIVITY_STAT_RESET                    = 11; //(USER OMC MESSAGE)

    public const int GET_SYSTEM_PERFORMANCE                       = 12; //(USER OMC MESSAGE)
    public const int GET_OMC_BANDWIDTH                            = 13;  //(USER OMC MESSAGE)

    /// <summary>
    /// Must stay one past the last identifier: 13 + 1 = 14. A new message takes 14, and this value
    /// then becomes 15.
    /// </summary>
    public const int GTYPE_BOARD_STATISTICS_GROUP_SIZE =          14;
  }
}
