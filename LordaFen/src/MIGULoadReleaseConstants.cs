/*
 * Numbers the release load messages from 0 to 32. They cover OMC release storage, GU release
 * download and activation, aux file updates and existence checks. Multi-step GU operations follow
 * a four-message pattern: a step, its OMC acknowledgement, a last step, and that step's
 * acknowledgement.
 */
namespace LordaFen
{
  public class MIGULoadReleaseConstants
  {
    public const int INSTALL_OMC_RELEASE =                 0;
    public const int REMOVE_OMC_RELEASE =                  1;
    public const int SET_ACTIVE_OMC_RELEASE =              2;
    public const int GET_OMC_FTP_PARAMS =                  3;
    public const int GET_OMC_RELEASE_LIST =                4;

    /// <summary>
    /// Download runs from 5 to 9: step, OMC ack, last step, OMC ack, then a separate complete
    /// message.
    /// </summary>
    public const int DOWNLOAD_GU_RELEASE =                 5;
    public const int DOWNLOAD_GU_RELEASE_OMC_ACK =         6;
    public const int DOWNLOAD_GU_RELEASE_LAST =            7;
    public const int DOWNLOAD_GU_RELEASE_LAST_OMC_ACK   =  8;
    public const int DOWNLOAD_GU_RELEASE_COMPLETE  =       9;

    /// <summary>
    /// Activation uses the same four-message pattern at 10 to 13, with no complete message.
    /// </summary>
    public const int ACTIVATE_GU_RELEASE =                 10;
    public const int ACTIVATE_GU_RELEASE_OMC_ACK   =       11;
    public const int ACTIVATE_GU_RELEASE_LAST =            12;
    public const int ACTIVATE_GU_RELEASE_LAST_OMC_ACK   =  13;
    
    public const int GET_GU_RELEASE_LIST =                 14;

    public const int CANCEL_LOAD_GU_RELEASE =              15;

    public const int LOAD_GU_ENCRYPTION_KEY =        16;
    public const int LOAD_GU_ENCRYPTION_KEY_OMC_ACK =17;

    public const int CANCEL_ACTIVATE_GU_RELEASE =    18;
    public const int GET_ACTIVE_SSRN_ENCRYPTION_KEY =19;/////GET SSRN release/version

    public const int GET_ACTIVE_RELEASE =            20;

    public const int UPDATE_GU_AUX_FILES =                 21;
    public const int UPDATE_GU_AUX_FILES_OMC_ACK   =       22;
    public const int UPDATE_GU_AUX_FILES_COMPLETE =        23;

    public const int GU_REPORT_DOWNLOAD_REL_PROGRESS =     24;

    /// <summary>
    /// The existence check repeats the four-message pattern at 25 to 28, also without a complete
    /// message.
    /// </summary>
    public const int CHECK_GU_RELEASE_EXIST =              25;
    public const int CHECK_GU_RELEASE_EXIST_OMC_ACK =      26;
    public const int CHECK_GU_RELEASE_EXIST_LAST =         27;
    public const int CHECK_GU_RELEASE_EXIST_LAST_OMC_ACK = 28;

    public const int TEST_GU_RELEASE =                     29;

    public const int ACTIVATE_RADIO_SPEED_DIALING_TABLE = 30;
    public const int ACTIVATE_RADIO_SPEED_DIALING_TABLE_OMC_ACK = 31;

    public const int  LOAD_GU_ENCRYPTION_KEY_MRGU = 32;

    /// <summary>
    /// One past LOAD_GU_ENCRYPTION_KEY_MRGU, which is 32.
    /// </summary>
    public const int GTYPE_GU_LOAD_RELEASE_GROUP_SIZE = 33;

  }
}
