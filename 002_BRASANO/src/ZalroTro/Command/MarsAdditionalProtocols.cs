using System.Collections.Generic;
using ZalroTro.Command.Extended;

namespace ZalroTro.Command
{
    /// <summary>
    /// The replies the game registered as additional protocols: DispatchReply hands those to the
    /// game (MarsPlatform.MsgProcessAdditionalProtocol) instead of reporting them unknown.
    /// </summary>
    public static class MarsAdditionalProtocols
    {
        private static readonly HashSet<eNetCmd_Extended> _replies = new HashSet<eNetCmd_Extended>();

        public static void RegisterAdditionReply(eNetCmd_Extended reply)
        {
            _replies.Add(reply);
        }

        public static bool HasAdditionReplyRegister(eNetCmd_Extended reply)
        {
            return _replies.Contains(reply);
        }
    }
}
