/*
 * Numbers the IPDS system parameters messages from 0 to 11 in the same order as
 * MIGULoadSystemParamsConstants. Each IPDS identifier therefore equals its non-IPDS counterpart;
 * for example, activation is 4 in both.
 */
namespace LordaFen
{
    public class MIIPDsSystemConfig
    {
        public const int INSTALL_OMC_IPDS_SYSTEM_PARAMS = 0;
        public const int REMOVE_OMC_IPDS_SYSTEM_PARAMS = 1;
        public const int GET_OMC_IPDS_SYSTEM_PARAMS_LIST = 2;
        public const int GET_OMC_IPDS_SYSTEM_PARAMS_DETAILS = 3;
        public const int ACTIVATE_GU_IPDS_SYSTEM_PARAMS = 4;
        public const int ACTIVATE_GU_IPDS_SYSTEM_PARAMS_OMC_ACK = 5;
        public const int SET_ACTIVE_OMC_IPDS_SYSTEM_PARAMS = 6;
        public const int GET_GU_ACTIVE_IPDS_SYSTEM_PARAMS = 7;
        public const int CANCEL_GU_IPDS_SYSTEM_PARAMS = 8;
        public const int MODIFY_OMC_IPDS_SYSTEM_PARAMS = 9;
        public const int GET_OMC_SYSTEM_IPDS_PARAMS_DETAILS_FOR_MODIFY = 10;

        public const int ACTIVATE_GU_IPDS_SYSTEM_PARAMS_MRGU = 11;

        /// <summary>
        /// Both groups have size 12. Reordering either one breaks that match.
        /// </summary>
        public const int GTYPE_IPDS_SYSTEM_CONFIG_GROUP_SIZE = 12;
        
    }
}
