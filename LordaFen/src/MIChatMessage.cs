/*
 * Numbers the chat messages from 0 to 4 for the dispatcher list, and for chat messages with their
 * acknowledgements.
 */
namespace LordaFen
{
  public class MIChatMessage
  {
    /// <summary>
    /// The dispatcher list uses set, update and delete at 0 to 2. A chat message and its ack follow
    /// at 3 and 4.
    /// </summary>
    public const int SET_CHAT_DISPATCHERS_LIST        =                 0;
    public const int UPDATE_CHAT_DISPATCHERS_LIST     =                 1;
    public const int DELETE_CHAT_DISPATCHER           =                 2;
    public const int CHAT_MESSAGE                     =                 3;
    public const int CHAT_MESSAGE_ACK                 =                 4;

    // change this value below when new item added to this module or deleted
    //NOTE > we have 5payload messages and no payload messages in this module
    public const int GTYPE_CHAT_MESSAGE_SIZE          =                 5;
  }
}
