/*
 * Numbers the MSEL group messages from 0 to 5 for creating, deleting and renaming a group, PTT,
 * and adding or removing talk paths.
 */
namespace LordaFen
{
  public class MIMselGroup
  {
    public const int CREATE_MSEL_GROUP                      =       0;
    public const int DELETE_MSEL_GROUP                      =       1;
    public const int MSEL_GROUP_PTT                         =       2;
    /// <summary>
    /// Talk path add and remove take adjacent values, 3 and 4.
    /// </summary>
    public const int MSEL_GROUP_ADD_TALKPATH              =       3;
    public const int MSEL_GROUP_REM_TALKPATH            =       4;
    public const int MSEL_GROUP_RENAME            	        =       5;

    // change this value below when new item added to this module or deleted
    public const int GTYPE_MSEL_GROUP_SIZE                         =       6;

  }
}
