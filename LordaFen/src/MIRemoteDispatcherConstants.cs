/*
 * Numbers the four remote dispatcher messages from 0 to 3 for session setup and for local intercom
 * status and commands.
 */
namespace LordaFen
{
  public class MIRemoteDispatcherConstants
  {
    public const int RD_INIT_SESSION =                  0;
    public const int RD_INIT_RPDFL_SESSION =            1;
    public const int RD_LOCAL_INTERCOM_STAT =           2;
    public const int RD_LOCAL_TO_REM_INTERCOM_CMD =     3;
    
    public const int GTYPE_REMOTE_DISPATCHER_SIZE =     4;
  }
}
