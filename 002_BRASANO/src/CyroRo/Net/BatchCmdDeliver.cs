/*
 * Wraps a single command's JSON in a deliverer whose Dispose hands it to the shared NetMgr as a
 * batch command, so leaving a using block sends it. The caller can add fields through JsonSet and
 * set a reply handler before disposal. Disposal passes the immediate flag, the handler and the
 * connect-interface flag along with the JSON.
 */
using System;

using UnityEngine;

using LitJson;
using ZalroTro.Command.Extended;

namespace CyroRo.Net
{
    public class BatchCmdDeliver : NetCmdProxy, IDisposable
    {
        // 用于UI交互的参数
        public bool _showConnectInterface;

        /// <summary>
        /// Passed to deliver_batch_command on disposal; the single-argument constructors set it to
        /// true.
        /// </summary>
        protected bool _immediate;
        protected IReplyHandler _handler;

        /*!< 使用这个构造函数构造出来的BatchCmdDeliver默认是一个操作后立即发送的实例 */
        public BatchCmdDeliver(eNetCmd_Shared cmd) : this(cmd, true, false)
        {
        }

        /// <summary>
        /// Each overload matches a command enum that the base class casts to an int.
        /// </summary>
        public BatchCmdDeliver(eNetCmd_Shared cmd, bool immediate, bool showConnectInterface = false) : base(cmd)
        {
            this._immediate = immediate;
            this._showConnectInterface = showConnectInterface;
        }

        public BatchCmdDeliver(eNetCmd cmd) : this(cmd, true, false)
        {
        }

        public BatchCmdDeliver(eNetCmd cmd, bool immediate, bool showConnectInterface = false) : base(cmd)
        {
            this._immediate = immediate;
            this._showConnectInterface = showConnectInterface;
        }

        public BatchCmdDeliver(eNetCmd_Extended cmd) : this(cmd, true, false)
        {
        }

        public BatchCmdDeliver(eNetCmd_Extended cmd, bool immediate, bool showConnectInterface = false) : base(cmd)
        {
            this._immediate = immediate;
            this._showConnectInterface = showConnectInterface;
        }

        public void Dispose()
        {
            // Delivery happens only here, so fields and the handler must be set before disposal;
            // _handler is still null if never set.
            ncp_netMgr.deliver_batch_command(_jsonSet, _immediate, _handler, _showConnectInterface);
        }

        /// <summary>
        /// Write-only property; the stored handler is read only when Dispose sends the batch.
        /// </summary>
        public IReplyHandler handler
        {
            set
            {
                this._handler = value;
            }
        }
    }
}
