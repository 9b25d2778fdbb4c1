/*
 * Numbers the drawer plan messages from 0 to 13. They cover listing, reading, setting, activating,
 * deactivating and deleting plans, plus connect and disconnect acknowledgements.
 */
namespace LordaFen
{
  public class MIDrawerPlanConstants
  {
    public const int GET_DRAWER_PLAN_LIST              = 0;
    public const int GET_DRAWER_PLAN                   = 1;
    public const int SET_DRAWER_PLAN                   = 2;
    public const int ACTIVATE_DRAWER_PLAN              = 3;
    public const int ACTIVATE_WEB_DRAWER_PLAN          = 4;
    public const int DELETE_DRAWER_PLAN                = 5;
    public const int GET_UPDATE_DRAWER_PLAN_LIST       = 6;
    public const int GET_UPDATE_DRAWER_PLAN            = 7;
    public const int SET_UPDATE_DRAWER_PLAN            = 8;
    public const int DEACTIVATE_DRAWER_PLAN            = 9;
    /// <summary>
    /// The acknowledgements put the last variants first: last connect and last disconnect at 10 and
    /// 11, then the plain ones at 12 and 13.
    /// </summary>
    public const int GET_DRAWER_PLAN_CON_ACK_LAST      = 10;
    public const int GET_DRAWER_PLAN_DISCON_ACK_LAST   = 11;
    public const int GET_DRAWER_PLAN_CON_ACK           = 12;
    public const int GET_DRAWER_PLAN_DISCON_ACK        = 13;

    public const int GTYPE_DRAWER_PLAN_SIZE            = 14;   ////12 payload messages and 2 no payload messages

  }
}
