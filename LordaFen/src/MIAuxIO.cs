/*
 * Numbers the aux IO messages from 0 to 4 for registration, setting output state, state reports
 * and SDM connection status.
 */
namespace LordaFen
{
  public class MIAuxIO
  {
    /// <summary>
    /// Register and unregister take adjacent values, 0 and 1.
    /// </summary>
    public const int REGISTER_TO_AUX_IO =           0;
    public const int UNREGISTER_TO_AUX_IO =         1;
    public const int SET_AUX_OUTPUT_STATE =         2;
    public const int AUX_IO_STATE_REPORT =          3;
    public const int SDM_CONNECTION_STATUS =        4;

    // change this constant below when new item added to this module or deleted
    //NOTE > we have 3 payload messages and 2 no payload messages in this module
    public const int GTYPE_AUX_IO_SIZE =                 5;
  }
}
