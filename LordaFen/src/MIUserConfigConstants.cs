/*
 * Numbers the user configuration messages from 0 to 5 for adding, modifying, deleting and reading
 * users. The group size of 6 counts all of them.
 */
namespace LordaFen
{
    public class MIUserConfigConstants
    {
        public const int USER_SYSTEM_ADD = 0;
        public const int USER_SYSTEM_MODIFY = 1;
        public const int USER_SYSTEM_DELETE = 2;
        public const int USER_SYSTEM_GET_DATA = 3;
        public const int GET_FILTERED_USERS_LIST = 4;
        public const int USER_SYSTEM_MODIFY_WITH_PASSWORD = 5;
        public const int GTYPE_USER_CONFIG_GROUP_SIZE = 6; ////5 payload messages + 1 no payload message
    }

}
