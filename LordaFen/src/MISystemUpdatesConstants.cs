/*
 * Numbers the system update messages from 0 to 8. They cover SU_GUS_IPS_UPDATE, phone book
 * requests, and global alias database download and version management.
 */
namespace LordaFen
{
  public class MISystemUpdatesConstants
  {
    public const int SU_GUS_IPS_UPDATE =                        0;

    public const int PHONE_BOOK_REQUEST =                       1;

    ////vp7.0
    // Global Roaming Messages
    public const int GET_GLOBAL_ALIAS_DB_BY_RESOURCE =          2;
    /// <summary>
    /// The download and its OMC acknowledgement take adjacent values, 3 and 4.
    /// </summary>
    public const int GLOBAL_ALIAS_DB_DOWNLOAD =                 3;
    public const int GLOBAL_ALIAS_DB_DOWNLOAD_OMC_ACK =         4;
    public const int INSTALL_OMC_RADIO_ALIAS_DB_VERSION =       5;
    public const int REMOVE_OMC_RADIO_ALIAS_DB_VERSION =        6;
    public const int MODIFY_OMC_RADIO_ALIAS_DB_VERSION =        7;
    public const int GET_OMC_RADIO_ALIAS_DB_LIST =              8;

    // change this constant below when new item added to this module or deleted
    public const int GTYPE_SYSTEM_UPDATES_SIZE =                9;
  }
}
