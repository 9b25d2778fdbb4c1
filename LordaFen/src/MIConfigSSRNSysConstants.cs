/*
 * Numbers the configuration messages from 0 to 53. They cover device, PSAP, county, region, state,
 * organization and group tables, as well as voters, neighbours, PIN numbers, multicast proxy and
 * network segment tables, plus MAIN_GU and MRGU variants. Table messages mostly come in add,
 * delete and edit triples, but the order is not fixed. Devices use delete, update, add, and groups
 * have only delete then add. Code that tests for an operation must therefore match each identifier
 * rather than assume a fixed offset within a triple.
 */
namespace LordaFen
{
  public class MIConfigSSRNSysConstants
  {
    /// <summary>
    /// Delete comes first here, unlike the add, delete, edit order of the tables below.
    /// </summary>
    public const int CONFIG_DELETE_DEVICE_MSG =            0;
    public const int CONFIG_UPDATE_DEVICE_DBF_MSG =        1;
    public const int CONFIG_ADD_DEVICE_MSG =               2;

    public const int CONFIG_ADD_PSAP_TABLE_MSG =           3;
    public const int CONFIG_DELETE_PSAP_TABLE_MSG =        4;
    public const int CONFIG_EDIT_PSAP_TABLE_MSG =          5;

    public const int CONFIG_ADD_COUNTY_TABLE_MSG =         6;
    public const int CONFIG_DELETE_COUNTY_TABLE_MSG =      7;
    public const int CONFIG_EDIT_COUNTY_TABLE_MSG =        8;

    public const int CONFIG_ADD_REGION_TABLE_MSG =         9;
    public const int CONFIG_DELETE_REGION_TABLE_MSG =      10;
    public const int CONFIG_EDIT_REGION_TABLE_MSG =        11;

    public const int CONFIG_ADD_STATE_TABLE_MSG =          12;
    public const int CONFIG_DELETE_STATE_TABLE_MSG =       13;
    public const int CONFIG_EDIT_STATE_TABLE_MSG =         14;

    public const int CONFIG_ADD_ORGANIZATION_TABLE_MSG =   15;
    public const int CONFIG_DELETE_ORGANIZATION_TABLE_MSG = 16;
    public const int CONFIG_EDIT_ORGANIZATION_TABLE_MSG =   17;

    /// <summary>
    /// Groups have only delete and add, in that order, at 18 and 19.
    /// </summary>
    public const int CONFIG_DELETE_GROUP_TABLE_MSG =       18;
    public const int CONFIG_ADD_GROUP_TABLE_MSG =          19;

    public const int CONFIG_ADD_DEVICE_FROM_CM =    20;

    public const int CONFIG_GET_STATE_DATA =        21;

    public const int CONFIG_MOVE_COUNTY_MSG =        22;
    public const int CONFIG_MOVE_COUNTY_OMC_ACK_MSG = 23;

    public const int CONFIG_CHANGE_CARD_LOCATION_MSG = 24;

    public const int ADD_AND_REMOVE_GU_FROM_CT = 25;

    public const int CONFIG_UPDATE_DEVICE_LGCL_MSG =       26; // Update logical device parameters

    public const int CONFIG_UPDATE_DEVICE_VOTERS_MSG =     27; // Update device parameters according to voters in regional TDM

    /// <summary>
    /// The voter radios list exchange spans 28 to 32: the list, an OMC ack, a voter ack, then a
    /// radio voter message and its ack.
    /// </summary>
    public const int CONFIG_VOTER_RADIOS_LIST_MSG =            28; 
    public const int CONFIG_VOTER_RADIOS_LIST_OMC_ACK_MSG =    29; 
    public const int CONFIG_VOTER_RADIOS_LIST_VOTER_ACK_MSG =  30;
    public const int CONFIG_RADIO_VOTER_MSG =                  31;
    public const int CONFIG_RADIO_VOTER_ACK_MSG =              32;

    public const int REMOVER_RADIO_FROM_VOTER = 33; //// RemoveFromLogonList (with err cb)

    public const int SET_ONE_WS_NEIGHBOURS_MSG = 34;
    public const int GET_WS_NEIGHBOURS_TABLE_MSG = 35;
    public const int SET_ONE_WS_NEIGHBOURS_OMC_ACK = 36;

    public const int CONFIG_UPDATE_GROUP_RESRS_MSG = 37;

    public const int CONFIG_ADD_PIN_NUMBER_MSG = 38;
    public const int CONFIG_DELETE_PIN_NUMBER_MSG = 39;
    public const int CONFIG_UPDATE_PIN_NUMBER_GROUPS_MSG = 40;

    public const int SET_MAIN_GU_IN_NEW_G1G4_MSG =  41;

    /// <summary>
    /// MAIN_GU device messages repeat the delete, update, add order of 0 to 2, here at 42 to 44.
    /// </summary>
    public const int MAIN_GU_CONFIG_DELETE_DEVICE_MSG =     42;
    public const int MAIN_GU_CONFIG_UPDATE_DEVICE_DBF_MSG =      43;
    public const int MAIN_GU_CONFIG_ADD_DEVICE_MSG =        44;

    public const int SET_MCAST_PROXY_TABLE_MSG = 45;
    public const int GET_MCAST_PROXY_TABLE_MSG = 46;

    //////vp7 added
    public const int SET_NETWORK_SEGMENT_TABLE_MSG = 47;
    public const int GET_NETWORK_SEGMENT_TABLE_MSG = 48;
    public const int MAIN_GU_SQL_DB_CMD = 49;

    public const int GET_WS_NEIGHBOURS_TABLE_MRGU = 50;

    ////vp7 added	2011-04-30_17:06
    public const int MAIN_GU_CONFIG_VOTER_RADIOS_LIST_MSG =            51;
    public const int MRGU_REMOVE_RADIO_FROM_VOTER = 52;   

    // Inter Dispatcher Sub-System module messages
    public const int GET_FREE_BOARD_ID_IN_SYSTEM = 53;

    /// <summary>
    /// Counts 0 to 53. A new identifier takes 54 and this value becomes 55, and the payload split
    /// in the comment must change with it.
    /// </summary>
    public const int GTYPE_CONFIG_SSRN_SYS_GROUP_SIZE = 54; ////32 payload messages + 22 no payload messages

  }
}
