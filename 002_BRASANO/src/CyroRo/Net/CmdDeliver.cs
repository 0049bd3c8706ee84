/*
 * Same JSON building as its base, but disposal sends it through NetMgr's single-command path
 * without a handler or flags.
 */
using System;

using LitJson;
using ZalroTro.Command.Extended;

namespace CyroRo.Net
{
    public class CmdDeliver : NetCmdProxy, IDisposable
    {
        public CmdDeliver(eNetCmd_Shared cmd) : base(cmd) { }
		public CmdDeliver(eNetCmd cmd) : base(cmd) { }
        public CmdDeliver(eNetCmd_Extended cmd) : base(cmd) { }

		public void Dispose()
		{
			ncp_netMgr.deliver_command(_jsonSet);
		}
    }
}
