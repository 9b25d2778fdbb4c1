/*
 * Numbers the indications messages from 0 to 37, covering PTT state, conference and repeater
 * lists, alarms, version reports and VGU status. Most carry a payload, as the trailing comments
 * note, while the GTYPE_INDICATIONS__ entries occupy slots 1, 3, 6, 7 and 8. The values run
 * consecutively with no gaps, and GTYPE_INDICATIONS_GROUP_SIZE records their count. Because they
 * are consts, every consumer compiles the numbers in, so renumbering requires all consumers to be
 * rebuilt together.
 */
using System.Linq;

namespace LordaFen
{
    public class MIIndicationsConstants
    {
        public const int PTT_STAT = 0;                    // Indications interface payload message
        /// <summary>
        /// Filling this slot keeps R_GU_PTT_REPORT at 2. Removing it would shift every later
        /// identifier down by one.
        /// </summary>
        public const int GTYPE_INDICATIONS__ = 1;
        public const int R_GU_PTT_REPORT = 2;             // Indications interface payload message
        public const int GTYPE_INDICATIONS__1 = 3;

        /// <summary>
        /// Set and update lists come in adjacent pairs: 4 and 5 here, and 12 and 13 for repeaters.
        /// </summary>
        public const int SET_CONFERENCE_LIST = 4;         // Indications interface payload message
        public const int UPDATE_CONFERENCE_LIST = 5;      // Indications interface payload message
        public const int GTYPE_INDICATIONS__2 = 6;
        public const int GTYPE_INDICATIONS__3 = 7;

        /// <summary>
        /// With slots 6 to 8 filled, TARGET_CONNECTIONS_REPORT lands on 9.
        /// </summary>
        public const int GTYPE_INDICATIONS__4 = 8;
        public const int TARGET_CONNECTIONS_REPORT = 9;     // Indications interface payload message
        public const int UDP_ACK = 10;                   // Indications interface payload message
        public const int CONNECT_PATH_SIP_OMC_DIRECT = 11;  // Indications interface payload message
        public const int SET_REPEATER_LIST = 12;            // Indications interface payload message
        public const int UPDATE_REPEATER_LIST = 13;         // Indications interface payload message

        public const int SSRN_SYSTEM_ALARM = 14;            // Indications interface payload message
        public const int GET_RESOURCES_ALARMS_FILTERED_LIST = 15;// Indications interface payload message
        public const int OMC_UPDATE_NOTIFICATION = 16;      // Indications Internal OMC interface payload message
        public const int GU_CONNECTION_TO_OMC_STATE = 17;   // Indications interface  msg from GU to OMC 
        public const int GU_ONE_SIDED_CON_WARNING = 18;     // Indications interface msg from GU to OMC in case ok one-sided connection attempt
        public const int GU_SW_VERSIONS_REPORT = 19;        // Indications interface, GU to OMC report of SW and HW versions of GU applications 
        public const int GET_ACTIVE_SYS_INFO = 20;	        //USER OMC MESSAGE
        public const int GET_SHORT_GU_VERSIONS_REPORT = 21;// Indications interface, OMC to GU, short report of GU versions requested by GU
        public const int GET_EXTENDED_VERSIONS_REPORT = 22;// Indications interface, OMC to GU, request to create appended GU report to DA  
        public const int CONNECTIONS_ADDITIONAL_DATA = 23; // Indications interface message to transfer additional resource data
        /// <summary>
        /// Three version report messages, 24 to 26, one for each direction: to DA, to GU and to
        /// ACP.
        /// </summary>
        public const int DA_HIGH_MSG_VERSION_REPORT = 24;  // Indications interface, side messages to DA about high messages versions gotten from GU 
        public const int GU_HIGH_MSG_VERSION_REPORT = 25;  // Indications interface, side messages to GU about high messages versions gotten from DA
        public const int ACP_HIGH_MSG_VERSION_REPORT = 26; // Indications interface, side messages 2 ACP about high messages versions of GW and DA
        public const int IDEN_ALARM_INFO_TO_DA = 27;       // Indications interface, GU to OMC. DA reported alarm for IDEN
        public const int REDUNDANT_OMC_SSRN_SYSTEM_ALARM = 28;// Indications interface payload message
        /// <summary>
        /// The repeater list identifiers are spread out at 12, 13, 29, 30 and 33, so they cannot be
        /// tested as one range.
        /// </summary>
        public const int UPDATE_BSI_REPEATER_LIST = 29;
        public const int UPDATE_DIRECT_PHONE_TO_RADIO_REPEATER_LIST = 30;
        public const int TALKPATH_VALIDITY_CHECK = 31;
        public const int MRGU_SSRN_SYSTEM_ALARM = 32;
        public const int END_REPEATER_LIST = 33;
        public const int VGU_REPEAT_PRIORITY_STATE = 34;
        public const int GET_DA_SW_VERSION = 35;
        public const int VGU_STATUS_STATE = 36;
        public const int VGU_STEERING_STATUS_DA = 37;
        /// <summary>
        /// The highest identifier is VGU_STEERING_STATUS_DA at 37, so the count is 38. A new
        /// message takes 38, and this value then becomes 39.
        /// </summary>
        public const int GTYPE_INDICATIONS_GROUP_SIZE = 38;
    }
}
