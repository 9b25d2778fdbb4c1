/*
 * Numbers the system call messages from 0 to 9. Several are directional pairs, where a GU request
 * has an OMC acknowledgement one value higher.
 */
namespace LordaFen
{
  public class MISystemCallsConstants
  {
    public const int ECHO_CMD =                  0;
    public const int CLEAR_ALL_CONNECTIONS_FROM_DB =1;
    public const int REBOOT         =            2;

    public const int SAVE_KO_DB_REQ =            3;
    public const int FREE_FORMAT_MSG =           4;

    // The system reboot is for configurations.db changes that are only allowed to initiate system reboot
    public const int SYSTEM_REBOOT              = 5;  ////GU->OMC
    /// <summary>
    /// The acknowledgement follows its request, 6 after 5. The routing pair below is 7 and 8.
    /// </summary>
    public const int SYSTEM_REBOOT_OMC_ACK =     6; ////OMC->GU

    // The system routing is for other changes that are not allowed to initiate system reboot
    public const int SYSTEM_ROUTING_MSG         = 7;  ////GU->OMC
    public const int SYSTEM_ROUTING_MSG_OMC_ACK = 8; ////OMC->GU


    public const int MCAST_RESEND_MSG_RQST =     9;
    /// <summary>
    /// One past MCAST_RESEND_MSG_RQST, which is 9.
    /// </summary>
    public const int GTYPE_SYSTEM_CALLS_GROUP_SIZE =      10;

  }
}
