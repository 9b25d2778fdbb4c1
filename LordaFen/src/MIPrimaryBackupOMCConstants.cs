namespace LordaFen
{
  public class MIPrimaryBackupOMCConstants
  {
    public const int CHANGE_SSRN_OMC_MODE =              0;
    public const int GET_SSRN_OMC_SERVER_MODE =          1;
    public const int ANOTHER_OMC_SERVER_MODE_INFO =      2;
    public const int STANDBY_OMC_SERVER_LIMITED_OPERATION = 3;
    public const int SSRN_OMC_MODE_INFO =                 4;
    public const int RESTART_NAMED_SERVICE =             5;


    public const int GTYPE_PRIMARY_BACKUP_OMC_GROUP_SIZE =    6;

  }
}
