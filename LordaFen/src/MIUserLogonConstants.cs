/*
 * Numbers the user logon and session messages from 0 to 21. They cover logging in and out,
 * connected user lists, remote DA connection handling and connect identify exchanges.
 */
namespace LordaFen
{
    public class MIUserLogonConstants
    {
        public const int USER_LOG_IN = 0;
        public const int USER_LOG_OUT = 1;
        public const int USER_LOCK = 2;
        public const int RESOURCE_DESCRIPTION_MSG = 3;
        public const int RESOURCE_DESCR_ADDITION = 4;
        public const int SET_CONNECTED_USERS = 5;
        public const int UPDATE_CONNECTED_USERS = 6;
        public const int GU_USERS_LIST = 7;
        public const int DA_USER_CONNECTED = 8;
        public const int DA_GU_CONNECTING_ERROR = 9;
        public const int WS_DISPATCHERS_LIST = 10;
        public const int WS_DISPATCHER_INFO_UPDATE = 11;
        public const int SET_LOCAL_MODE_DA_USERS_LIST = 12;
        public const int DISCONNECT_REM_DA_REQ = 13;
        public const int SET_REM_DA_CONNECTIVITY_MODE = 14;
        /// <summary>
        /// The question and the answer for a remote DA connection attempt take adjacent values, 15
        /// and 16.
        /// </summary>
        public const int QUESTION_REM_DA_CONNECTION_ATTEMPT = 15;
        public const int ANSWER_REM_DA_CONNECTION_ATTEMPT = 16;
        public const int SW_ONLY_END_SESSION = 17;
        /// <summary>
        /// The CT and DA identify exchanges each pair a request with its message: 18 and 19, then
        /// 20 and 21.
        /// </summary>
        public const int CT_CONNECT_IDENTIFY_RQST = 18;
        public const int CT_CONNECT_IDENTIFY_MSG = 19;
        public const int DA_CONNECT_IDENTIFY_RQST = 20;
        public const int DA_CONNECT_IDENTIFY_MSG = 21;
        public const int GTYPE_USER_LOGON_GROUP_SIZE = 22;
    }

}
