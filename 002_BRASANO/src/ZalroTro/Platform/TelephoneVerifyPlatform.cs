using System.Collections.Generic;
using ZalroTro.TV;

namespace ZalroTro.Platform
{
    /// <summary>
    /// The game's entry to the phone-number verification of the SDK: the queries and requests
    /// go to TelephoneVerify, and the messages that TelephoneVerify and the replies send reach the
    /// game through the delegates; the messages that TelephoneVerify sends go to the processors
    /// registered for them (none, so they are logged).
    /// </summary>
    public class TelephoneVerifyPlatform : MarsBrigeSingleton<TelephoneVerifyPlatform>
    {
        public new delegate void dEventProcess();

        public static MessageProcess doTVMsgProcessSendVerifyCodeResult;

        /// <summary>The number asked to be verified, as TelephoneVerify fixed its format.</summary>
        public string _tmpPhoneNumber = string.Empty;

        public static new TelephoneVerifyPlatform Instance()
        {
            return MarsBrigeSingleton<TelephoneVerifyPlatform>.Instance;
        }

        public void MsgProcessSendVerifyCodeResult(string[] args)
        {
            doTVMsgProcessSendVerifyCodeResult?.Invoke(args);
        }

        public void RequestTelephoneVerifyStatus() => TelephoneVerify.getInstance().RequestTelephoneVerifyStatus();
        public bool IsWaitingStatus() => TelephoneVerify.getInstance().IsWaitingStatus();
        public Dictionary<string, string> GetAreaCodeList() => TelephoneVerify.getInstance().GetServerAreaCodeList();
        public bool IsBind() => TelephoneVerify.getInstance().IsBind();
        public bool GetDailyLockStatus() => TelephoneVerify.getInstance().GetDailyLockStatus();
        public int GetBindCodeRemainingCount() => TelephoneVerify.getInstance().GetBindCodeRemainingCount();
        public long GetBindFailTime() => TelephoneVerify.getInstance().GetBindFailTime();
        public bool GetAccountVerifyLockStatus() => TelephoneVerify.getInstance().GetAccountVerifyLockStatus();
        public int RequestSendVerifyCode(string phoneNumber) => TelephoneVerify.getInstance().RequestSendVerifyCode(phoneNumber);
        public int RequestVerify(string verifyCode) => TelephoneVerify.getInstance().RequestVerify(verifyCode);
        public long GetVerifyCodeExpiryTime() => TelephoneVerify.getInstance().GetVerifyCodeExpiryTime();
    }
}
