/*
 * Numbers the system parameters messages from 0 to 11 for installing, listing, activating,
 * cancelling and modifying parameter sets on the OMC and the GU.
 */
namespace LordaFen
{
  public class MIGULoadSystemParamsConstants
  {
    public const int INSTALL_OMC_SYSTEM_PARAMS =                 0;
    public const int REMOVE_OMC_SYSTEM_PARAMS =                  1;
    public const int GET_OMC_SYSTEM_PARAMS_LIST =                2;
    public const int GET_OMC_SYSTEM_PARAMS_DETAILS =             3;
    public const int ACTIVATE_GU_SYSTEM_PARAMS =                 4;
    public const int ACTIVATE_GU_SYSTEM_PARAMS_OMC_ACK   =       5;
    public const int SET_ACTIVE_OMC_SYSTEM_PARAMS =              6;
    public const int GET_GU_ACTIVE_SYSTEM_PARAMS =               7;
    public const int CANCEL_GU_SYSTEM_PARAMS =                   8;
    public const int MODIFY_OMC_SYSTEM_PARAMS =                  9;
    public const int GET_OMC_SYSTEM_PARAMS_DETAILS_FOR_MODIFY =  10;

    /// <summary>
    /// MRGU activation sits at 11, apart from GU activation at 4 and its OMC ack at 5.
    /// </summary>
    public const int ACTIVATE_GU_SYSTEM_PARAMS_MRGU = 11;

    public const int GTYPE_GU_LOAD_SYSTEM_PARAMS_GROUP_SIZE = 12;  ////7 payload messages + 5 no payload messages

  }
}
