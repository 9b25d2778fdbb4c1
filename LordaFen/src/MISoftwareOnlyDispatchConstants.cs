/*
 * Numbers two software-only dispatch TCP messages, config and parameter modification, at 0 and 1.
 */
namespace LordaFen
{
  public class MISoftwareOnlyDispatchConstants
  {
    public const int TCP_SW_ONLY_DISP_CONFIG                      = 0;
    public const int TCP_SW_ONLY_DISP_MODIFY_PARAMS               = 1;
    
    public const int GTYPE_SW_ONLY_DISP_SIZE                      = 2;
  }
}
