/*
 * Numbers the BSI messages from 0 to 30, exchanged between BSI clients, the OMC and GUs. They
 * cover speech settings, audio history, connection reports, adding, modifying and removing systems
 * and resources, list requests, exposed resources and PTT. Entries 0 and 1 are marked obsolete but
 * keep their numbers, so every later identifier keeps its value. List messages come in set, update
 * and remove triples: systems at 16 to 18 and resources at 19 to 21. The values are consts built
 * in at compile time, so a change reaches a consumer only when that consumer is rebuilt.
 */
using System.Collections.Generic;
using System.Linq;

namespace LordaFen
{
  public class MIBSIConstants
  {
    public const int BSI_DISCONNECT_ONE_FROM_ONE =                0; //OBSOLETE MESSAGE
    public const int BSI_CONNECT_ONE_TO_ONE =                     1; //OBSOLETE MESSAGE
    public const int BSI_SET_SPEECH_MODE =                        2;
    public const int BSI_SET_SPEECH_VOLUME =                      3;
    public const int BSI_PLAY_AUDIO_HISTORY =                     4; // BSI to OMC request for audio history audio path creation
    public const int BSI_OMC_CONNECTION_REPORT =                  5;
    public const int BSI_OMC_DISCONNECTION_REPORT =               6;
    public const int BSI_CONNECTION_NOT_EXIST_REPORT =            7; // BSI changes OMC connections state to disconnect upon receiving this msg
    /// <summary>
    /// Single-item system and resource edits run from 8 to 13 in add, modify, remove order, with
    /// systems first.
    /// </summary>
    public const int BSI_ADD_SYSTEM_MSG       =                   8; // BSI message OMC for adding a system
    public const int BSI_MODIFY_SYSTEM_MSG    =                   9; // BSI message OMC for modification of system parameters
    public const int BSI_REMOVE_SYSTEM_MSG    =                   10; // BSI message OMC for removing a system
    public const int BSI_ADD_RESOURCE_MSG     =                   11; // BSI message OMC for adding a resource
    public const int BSI_MODIFY_RESOURCE_MSG  =                   12; // BSI message OMC for modification of resource parameters
    public const int BSI_REMOVE_RESOURCE_MSG  =                   13; // BSI message OMC for removing a resource
    public const int BSI_ADD_RESOURCE_LIST_MSG =                  14; // BSI message OMC for adding a resource list - used for large scale resource update
    public const int BSI_REPLACE_RESOURCE_LIST_MSG  =             15; // BSI message OMC for replacing a list - used for large scale resource replace list update
    public const int BSI_SET_SYSTEM_LIST_MSG  =                   16; // BSI message OMC for request of System list
    public const int BSI_UPDATE_SYSTEM_LIST_MSG  =                17; // BSI message for returning a System list
    public const int BSI_REMOVE_SYSTEM_LIST_MSG  =                18; // BSI message to remove systems from some BSI client PC 
    public const int BSI_SET_RESOURCE_LIST_MSG  =                 19; // BSI message OMC for request of Resource list
    public const int BSI_UPDATE_RESOURCE_LIST_MSG  =              20; // BSI message for returning a Resource list
    public const int BSI_REMOVE_RESOURCE_LIST_MSG  =              21; // BSI message to remove systems from some BSI clien PC 
    /// <summary>
    /// Exposing a resource is a request and OMC acknowledgement pair, 22 and 23.
    /// </summary>
    public const int BSI_SET_RESOURCE_EXPOSED =                   22; // BSI message OMC to update radio ext number for communications with external network resources
    public const int BSI_SET_RESOURCE_EXPOSED_OMC_ACK =           23; // BSI message OMC ACK for the above message
    /// <summary>
    /// The connection list sent at 24 is answered by the OMC list at 25.
    /// </summary>
    public const int BSI_TARGET_CON_LIST =                        24; // List of all resources connected to BSI sender
    public const int BSI_OMC_CON_LIST =                           25; // OMC response to the above BSI message
    /// <summary>
    /// The external resource update uses three identifiers: the request at 26, the main GU ack at
    /// 27 and the OMC ack back to BSI at 28.
    /// </summary>
    public const int BSI_UPDATE_GU_EXT_RESOURCE_MSG =             26; // from BSI to OMC, to Main GU
    public const int BSI_UPDATE_GU_EXT_RESOURCE_ACK_MSG =         27; // from Main GU to OMC, to BSI, assume that there can be more than one Ack in future
    public const int BSI_UPDATE_GU_EXT_RESOURCE_OMC_ACK_MSG =     28; // from OMC to BSI       
    public const int BSI_CLEAR_CONNECTIONS_MSG =                  29; // from OMC to GU

    public const int BSI_PTT_PRESS_MSG =                          30; // message from BSI to GU, PTT is pressed

    /// <summary>
    /// One past BSI_PTT_PRESS_MSG, which is 30.
    /// </summary>
    public const int GTYPE_BSI_SIZE =                             31;
  }
}
