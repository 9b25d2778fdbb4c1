/*
 * Numbers the DA software load messages from 0 to 9 for installing, removing and activating DA
 * releases on the OMC.
 */
namespace LordaFen
{
  public class MIDASoftwareLoadConstants
  {
    public const int INSTALL_DA_SW_RELEASE =                 0;
    public const int REMOVE_DA_SW_RELEASE =                  1;
    public const int SET_ACTIVE_DA_SW_RELEASE =              2;
    public const int GET_DA_SW_ON_OMC_LIST =                 3;
    /// <summary>
    /// Activation follows a step, OMC ack, last step, OMC ack pattern at 4 to 7, then a complete
    /// message at 8.
    /// </summary>
    public const int ACTIVATE_DA_SW_RELEASE =                4;
    public const int ACTIVATE_DA_SW_RELEASE_OMC_ACK   =      5;
    public const int ACTIVATE_DA_SW_RELEASE_LAST =           6;
    public const int ACTIVATE_DA_SW_RELEASE_LAST_OMC_ACK   = 7;
    public const int ACTIVATE_DA_SW_RELEASE_COMPLETE =       8;
    
    //The message is sent to DA to asynchronously report about the release load results
    public const int DA_SW_RELEASE_REPORT =                  9;
    public const int GTYPE_DA_SW_LOAD_RELEASE_SIZE =                   10;  ////8 payload messages + 2 no-payload messages
  }
}
