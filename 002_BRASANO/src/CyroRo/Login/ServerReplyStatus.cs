/*
 * Holds integer status codes for server replies, grouped by number range: 0 for success, then
 * 41001–41010, 71001–71004 and 36001–36011.
 */
using UnityEngine;

namespace CyroRo.Login
{
    public class ServerReplyStatus
    {
        public const int STATUS_SUCCESS = 0;

        /// <summary>
        /// Codes in this block run consecutively from 41001; a new code belongs at the next free
        /// number so that no two constants share a value.
        /// </summary>
        public const int STATUS_INPUT_PARAMS_ERROR = 41001;
        public const int STATUS_PARAM_COUNT_ERROR = 41002;
        public const int STATUS_GET_ACCOUNT_ID_FAIL = 41003;
        public const int STATUS_GET_PLATFORM_MGR_EXCEPTION = 41004;
        public const int STATUS_GET_UNKNOWN_EXCEPTION = 41005;
        public const int STATUS_GET_NETWORK_ERROR = 41006;
        public const int STATUS_GET_NET_RESPONSE_ERROR = 41007;
        public const int STATUS_GET_SERVICE_ERROR = 41008;
        public const int STATUS_PLAYER_NOT_LOGIN = 41009;
        public const int STATUS_TOO_MANY_REQUEST = 41010;//请求过于频繁被拦截

        /// <summary>
        /// The 71001–71004 block is named for password and player-id checks.
        /// </summary>
        public const int STATUS_PASSWORD_FORMAT_INVALID = 71001;
        public const int STATUS_PASSWORD_NOT_MATCH = 71002;
        public const int STATUS_PASSWORD_IS_EMPTY = 71003;
        public const int STATUS_PLAYER_ID_NOT_EXISTS = 71004;

        /// <summary>
        /// The 36001–36011 block is named for binding and unbinding; 36011 follows below the
        /// comment.
        /// </summary>
        public const int STATUS_INPUT_BIND_PARAMS_ERROR = 36001;
        public const int STATUS_PARAM_BIND_COUNT_ERROR = 36002;
        public const int STATUS_ALREADY_BIND = 36003;
        public const int STATUS_UNKNOWN_BIND_OPTION = 36004;
        public const int STATUS_CREATE_PLAYER_ENTITY_FAIL = 36005;
        public const int STATUS_EXECUTE_FUNCTION_FAIL = 36006;
        public const int STATUS_ALREADY_BIND_OTHER = 36007;
        public const int STATUS_UNBIND_ACCOUNT_NOT_MATCH = 36008;
        public const int STATUS_UNBIND_UID_NOT_MATCH = 36009;
        public const int STATUS_NOT_BIND = 36010;
        //绑定时,该账户是其他账户的社交号
        public const int STATUS_BIND_ACCOUNT_ALREADY_BIND_OTHER_SNS = 36011;
    }
}
