/*
 * Numbers six WMS messages from 0 to 5 for reloading definitions, dumping memory structures, alarm
 * notification, SNMP trap loading and SMS sending.
 */
namespace LordaFen
{
  public class MIWMSMessagesConstants
  {
    public const int RELOAD_PRINT_DEFS   =            0;
    public const int DUMP_MEMORY_STRUCTS =            1;
    public const int NOTIFY_ACP_OF_ALARAM =           2;
    public const int LOAD_SNMP_TRAP_MANAGER =         3;
    public const int SEND_SMS_MESSAGE =               4;
    public const int RELOAD_LIMITS_DEFINITIONS =      5;

    public const int GTYPE_WMS_MESSAGES_SIZE =        6;
  }
}
