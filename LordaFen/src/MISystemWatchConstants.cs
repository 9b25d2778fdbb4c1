/*
 * Defines one system watch report message at 0, so the size is 1.
 */
namespace LordaFen
{
  public class  MISystemWatchConstants
  {
    public const int SYSTEM_WATCH_REPORT = 0;

    // change this constant below when new item added to this module or deleted
    public const int GTYPE_SYSTEM_WATCH_SIZE = 1;
  }
}
