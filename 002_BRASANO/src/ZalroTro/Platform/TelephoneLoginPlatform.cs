namespace ZalroTro.Platform
{
    /// <summary>
    /// Tells the game the results of the phone-number login steps (robot check, SMS sent, SMS
    /// verified) through the delegates it registered.
    /// </summary>
    public class TelephoneLoginPlatform : MarsBrigeSingleton<TelephoneLoginPlatform>
    {
        public static MessageProcess doTLMsgProcessCheckIsRobot;
        public static MessageProcess doTLMsgProcessSendMessageResult;
        public static MessageProcess doTLMsgProcessVerifyMessageResult;

        public static new TelephoneLoginPlatform Instance()
        {
            return MarsBrigeSingleton<TelephoneLoginPlatform>.Instance;
        }

        public void MsgProcessCheckIsRobot(string[] args) => doTLMsgProcessCheckIsRobot?.Invoke(args);
        public void MsgProcessSendMessageResult(string[] args) => doTLMsgProcessSendMessageResult?.Invoke(args);
        public void MsgProcessVerifyMessageResult(string[] args) => doTLMsgProcessVerifyMessageResult?.Invoke(args);
    }
}
