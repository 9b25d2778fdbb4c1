/*
 * Numbers the conference system messages from 0 to 33. They cover app login and logout, presence,
 * contact and blocked-contact lists, scheduling, participant handling, peer-to-peer calls and
 * external participants. Related messages are often far apart: login is at 0 and logout at 13, and
 * contact add and remove are at 4 and 5 while their notifications are at 14 and 15. Related
 * messages therefore cannot be found by offset. Lists follow a set then update pair, as at 2 and
 * 3, 9 and 10, and 26 and 27.
 */
namespace LordaFen
{
    public class MIConferenceSystemConstants
    {
        public const int CONFERENCE_APP_LOGIN_MSG = 0;
        public const int CONFERENCE_PRESENCE_MSG = 1;
        public const int SET_CONTACTS_LIST_MSG = 2;
        public const int UPDATE_CONTACTS_LIST_MSG = 3;
        public const int ADD_CONTACT_MSG = 4;
        public const int REMOVE_CONTACT_MSG = 5;
        public const int SCHEDULE_CONFERENCE_MSG = 6;
        public const int UPDATE_SCHEDULE_CONFERENCE_MSG = 7;
        public const int REMOVE_SCHEDULE_CONFERENCE_MSG = 8;
        public const int SET_CONFERENCES_LIST_MSG = 9;
        public const int UPDATE_CONFERENCES_LIST_MSG = 10;
        public const int GET_CONFERENCE_PARTICIPANTS_MSG = 11;
        public const int GET_FILTERED_CONFERENCE_USERS_LIST = 12;
        public const int CONFERENCE_APP_LOGOUT_MSG = 13;
        public const int ADD_CONTACT_NOTIFICATION_MSG = 14;
        public const int REMOVE_CONTACT_NOTIFICATION_MSG = 15;
        public const int START_CONFERENCE_REQUEST_MSG = 16;
        public const int UPDATE_CONTACT_PERMISSION_MSG = 17;
        public const int CONFERENCE_TCP_TARGET_CONFIG = 18;
        public const int APPROVE_PARTICIPANT_IN_CONFERENCE_MSG = 19;
        public const int ONE_CONF_PARTICIPANT_STATUS_MSG = 20;
        public const int CHECK_CONFERENCES_TO_START_MSG = 21;
        public const int ADD_TO_ACTIVE_CONFERENCE_MSG = 22;
        public const int CLOSE_CONFERENCE_MSG = 23;
        public const int DISCONNECT_PARTICIPANT = 24;
        public const int CONFERENCE_PARTICIPANTS_STATUS = 25;
        public const int SET_BLOCKED_CONTACTS_LIST_MSG = 26;
        public const int UPDATE_BLOCKED_CONTACTS_LIST_MSG = 27;
        /// <summary>
        /// Peer-to-peer calls use create, approve and disconnect at 28 to 30.
        /// </summary>
        public const int CREATE_PEER_TO_PEER_CALL_MSG = 28;
        public const int APPROVE_PEER_TO_PEER_CALL_MSG = 29;
        public const int DISCONNECT_PEER_TO_PEER_CALL_MSG = 30;
        public const int UNEXPECTED_RPDFL_CONF_ID_MSG = 31;
        public const int ADD_EXTERNAL_PARTICIPANT = 32;
        public const int DISCONNECT_EXTERNAL_PARTICIPANT = 33;
        /// <summary>
        /// One past DISCONNECT_EXTERNAL_PARTICIPANT, which is 33.
        /// </summary>
        public const int GTYPE_CONFERENCE_SIZE = 34;
    }

}
