/*
 * Base for command senders: each constructor casts its command enum to an int and starts a fresh
 * JSON object holding it under the cmd key, which derived classes later pass to the static NetMgr.
 */
using LitJson;
using ZalroTro.Command.Extended;

namespace CyroRo.Net
{
    public abstract class NetCmdProxy
    {
        /// <summary>
        /// Shared by every proxy and must be assigned before any derived class delivers.
        /// </summary>
        public static NetMgr ncp_netMgr;
        protected JsonData _jsonSet;
        protected int _cmd;

        public NetCmdProxy(eNetCmd_Shared cmd)
        {
            _cmd = (int)cmd;
            _make_jd();
        }

        public NetCmdProxy(eNetCmd cmd)
        {
            _cmd = (int)cmd;
            _make_jd();
        }

        public NetCmdProxy(eNetCmd_Extended cmd)
        {
            _cmd = (int)cmd;
            _make_jd();
        }

        private void _make_jd()
        {
            _jsonSet = new JsonData();
            _jsonSet[NetConst.JDKEY_CMD] = _cmd;
        }

        public LitJson.JsonData JsonSet
        {
            get
            {
                return _jsonSet;
            }

            // Replacing the object drops the cmd entry unless the new object carries one.
            set
            {
                _jsonSet = value;
            }
        }
    }
}
