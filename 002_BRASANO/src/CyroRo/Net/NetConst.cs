/*
 * String constants naming the keys of JSON network messages: the command id written by
 * NetCmdProxy, the reply and status fields read by reply handlers, plus keys for errors, session,
 * batch count and command list, data, and two short post field names.
 */
namespace CyroRo.Net
{
    public class NetConst
    {
		#region network definitions

		public const string JDKEY_CMD = "cmd";
		public const string JDKEY_REPLY = "reply";
		public const string JDKEY_ERROR = "error";
		public const string JDKEY_SESSION = "session";
        public const string JDKEY_PASSKEYS = "keys";
        public const string JDKEY_DEBUG_REQ_COUNTER = "drc";

        public const string JDKEY_SVRCB = "SVRCB";
        public const string JDKEY_BATCH_CMD_COUNT = "count";
        public const string JDKEY_BATCH_CMD_LIST = "cmds";
        public const string JDKEY_DATA = "data";

        public const string JDKEY_PROFPHP = "profphp";
        public const string JDKEY_BIGQ = "bigQuery";

        public const string JDKEY_STATUS = "status";
		public const string JDKEY_GMCMD ="cmdstr";
        
		public const string PostJs = "p";
		public const string PostEn = "e";

		#endregion
    }
}
