/*
 * Tracks one account's email-binding flow in a single shared instance that is created on first
 * use. Requests go out as MarsCmdCollect commands. Server results come back through
 * SendRequestVerifyCodeResult, SendRequestBindResult and UpdateStatusData, which update state,
 * raise the static events and pass a coded message with string arguments to MailVerifyPlatform.
 * The timer properties store absolute deadlines: each setter adds a duration to the current second
 * count, and each getter returns the remaining seconds, clamped at zero. Reading
 * VerifyCodeExpiryTime after its deadline ends a pending verification, so even reads made while
 * sending a request or reporting status can change the failure counters.
 */
using System;
using UnityEngine;

namespace ZalroTro.Mail
{
    public class MailVerify
    {
        #region SINGLETON

        private static MailVerify instance;
        /// <summary>
        /// Creates the instance on the first call, and every later call returns that same object.
        /// </summary>
        public static MailVerify getInstance()
        {
            if (instance == null)
            {
                instance = new MailVerify();
            }
            return instance;
        }

        #endregion

        public bool IsBind { get; set; }
        public int BindFailCount { get; set; }
        public int BindFailHistory { get; set; }

        /// <summary>
        /// Holds an absolute second count, not a duration; the property below turns it back into
        /// the seconds remaining.
        /// </summary>
        private long bindFailTime;
        public long BindFailTime
        {
            get
            {
                // Example: with a stored deadline of 1000, a current second of 940 gives 60, and a
                // current second of 1010 gives 0.
                return (long)Mathf.Max(bindFailTime - MarsTools.CurrentTimeSecond(), 0);
            }
            set
            {
                this.bindFailTime = value + MarsTools.CurrentTimeSecond();
            }
        }

        private long verifyCodeExpiryTime;
        public long VerifyCodeExpiryTime
        {
            get
            {
                // This getter has side effects, so any read of it can change BindFailCount,
                // BindFailHistory and IsWaitToVerify.
                long canRequestTime = verifyCodeExpiryTime - MarsTools.CurrentTimeSecond();
                if (canRequestTime <= 0)
                {
                    canRequestTime = 0;
                    // Only the first read after expiry counts a failure, because IsWaitToVerify is
                    // cleared right after.
                    if (IsWaitToVerify)
                    {
                        if (!IsBind)
                        {
                            BindFailCount++;
                            BindFailHistory++;
                        }
                        IsWaitToVerify = false;
                    }
                }
                return canRequestTime;
            }
            set
            {
                this.verifyCodeExpiryTime = value + MarsTools.CurrentTimeSecond();
            }
        }
        private long verifyCodeResendTime;
        public long VerifyCodeResendTime
        {
            get
            {
                return (long)Mathf.Max(verifyCodeResendTime - MarsTools.CurrentTimeSecond(), 0);
            }
            set
            {
                // The assigned value is not used: the deadline always becomes 30 seconds after the
                // current second count.
                this.verifyCodeResendTime = MarsTools.CurrentTimeSecond() + 30;
            }
        }

        public bool IsWaitingStatus { get; set; }
        public bool IsWaitToVerify { get; set; }
        public bool DailyLockStatus { get; set; }
        public bool AccountVerifyLockStatus { get; set; }
        public bool LockStatus
        {
            get
            {
                return DailyLockStatus || AccountVerifyLockStatus;
            }
        }
        public int BindCodeRemainingCount
        {
            get
            {
                // Example: a BindFailCount of 3 leaves 2 tries, and a BindFailCount of 7 is
                // clamped to 0.
                int bindEmailFailCountLimit = 5;
                return Mathf.Max(bindEmailFailCountLimit - BindFailCount, 0);
            }
        }
        public string EmailAddress { get; set; }
        public string VerifyPrefix { get; set; }

        public static event EventHandler DoMailVerifyEventStatusUpdated = null;
        public static event EventHandler DoMailVerifyEventMailAddressRepeat = null;
        public static event EventHandler DoMailVerifyEventRequestVerifyCodeFailed = null;
        public static event EventHandler DoMailVerifyEventVerifyCodeReady = null;
        public static event EventHandler DoMailVerifyEventBindSucceeded = null;
        public static event EventHandler DoMailVerifyEventBindFailed = null;
        /// <summary>
        /// Returns 2 when the address fails the format check and sends nothing; 0 only means the
        /// command was sent.
        /// </summary>
        public int RequestSendVerifyCode(string mail)
        {
            if (!MarsTools.IsEmailAddress(mail)) return 2; // invalid

            ZalroTro.Command.MarsCmdCollect.SendRequestMailBindActionCmd_RequestVerifyCode(mail);
            return 0;
        }
        public int RequestVerify(string verifyCode)
        {
            // Reading the expiry here can itself record a failure; returns 3 without sending once
            // the code window has closed.
            if (VerifyCodeExpiryTime <= 0) return 3;

            ZalroTro.Command.MarsCmdCollect.SendRequestMailBindActionCmd_DoVerify(verifyCode);
            return 0;
        }
        public void RequestMailVerifyStatus()
        {
            // Set before the command goes out, so others can see that a status request is pending.
            IsWaitingStatus = true;
            ZalroTro.Command.MarsCmdCollect.SendRequestMailVerifyStatusCmd();
        }
        public void SendRequestBindResult(int status)
        {
            // Only status 0 counts as success, and every other status raises BindFailed through
            // SendVerifyResult. Statuses 5 and 6 also log an error.
            bool verifyStatus = (status == 0);

            switch (status)
            {
                case 0: // 成功
                    IsBind = true;
                    // Setting IsBind first matters: assigning 0 puts the deadline at the current
                    // second, and an expiry read while bound clears the wait without counting a
                    // failure.
                    VerifyCodeExpiryTime = 0;
                    break;
                case 5:
                    Debug.LogError("[MailVerify.SendRequestBindResult] - ENTITY CREATE FAIL !");
                    break;
                case 6:
                    Debug.LogError("[MailVerify.SendRequestBindResult] - VERIFY FAIL !");
                    break;
                default: break;
            }

            SendVerifyResult(verifyStatus);
        }
        public void SendRequestVerifyCodeResult(int status)
        {
            bool reqStatus = (status == 0);
            // Only status 0 starts a wait, which lets a later expiry read count a failure.
            IsWaitToVerify = reqStatus;

            switch (status)
            {
                case 0: // 送成功驗證碼OK
                    CallEvent(DoMailVerifyEventVerifyCodeReady, this, EventArgs.Empty);
                    break;
                case 2: // 信箱重複
                    CallEvent(DoMailVerifyEventMailAddressRepeat, this, EventArgs.Empty);
                    break;
                case 4:  // 鎖定
                    // The lock flags checked here are the ones from the last UpdateStatusData, not
                    // from this reply.
                    if (AccountVerifyLockStatus) Debug.Log("[MailVerify.SendRequestVerifyCodeResult] 信箱驗證永久鎖定");
                    else if (DailyLockStatus) Debug.Log("[MailVerify.SendRequestVerifyCodeResult] 信箱驗證單日鎖定");
                    CallEvent(DoMailVerifyEventRequestVerifyCodeFailed, this, EventArgs.Empty);
                    break;
                case 3: // 帳號已綁定 
                    // Status 3 only logs and raises no event.
                    Debug.Log("[MailVerify.SendRequestVerifyCodeResult] 帳號已經綁定過");
                    break;
                default:
                    Debug.Log("[MailVerify.SendRequestVerifyCodeResult] default 其它錯誤");
                    CallEvent(DoMailVerifyEventRequestVerifyCodeFailed, this, EventArgs.Empty);
                    break;
            }

            // Message "3" carries the raw status code as its only argument.
            SendMessage("3", new string[] { status.ToString() });
        }
        public void SendVerifyResult(bool value)
        {
            if (value)
            {
                CallEvent(DoMailVerifyEventBindSucceeded, this, EventArgs.Empty);
            }
            else
            {
                CallEvent(DoMailVerifyEventBindFailed, this, EventArgs.Empty);
            }

            // Message "2" carries "0" for success and "1" for failure.
            SendMessage("2", new string[] { value ? "0" : "1" });
        }

        public void SendMailVerifyStatus()
        {
            string bindStatus = IsBind ? "1" : "0";
            string dailyLockStatus = DailyLockStatus ? "1" : "0";
            string accountVerifyLockStatus = AccountVerifyLockStatus ? "1" : "0";

            CallEvent(DoMailVerifyEventStatusUpdated, this, EventArgs.Empty);
            // The array elements are evaluated left to right, so the VerifyCodeExpiryTime read can
            // raise BindFailCount and BindFailHistory before those counts are turned into text.
            // Both timers are sent as remaining seconds.
            SendMessage("1", new string[]{
                bindStatus,
                BindFailTime.ToString(),
                VerifyCodeExpiryTime.ToString(),
                BindFailCount.ToString(),
                BindFailHistory.ToString(),
                dailyLockStatus,
                accountVerifyLockStatus});
        }

        public void UpdateStatusData(LitJson.JsonData data)
        {
            // Each field's text must parse as an int, or int.Parse throws before any state
            // changes.
            int bind = int.Parse(data["bind"].ToString());
            int bindFailCount = int.Parse(data["bindFailCount"].ToString());
            // The server sends durations, and the setters turn them into deadlines. Example: 120
            // at second 5000 is stored as 5120.
            int bindFailTime = int.Parse(data["bindFailTime"].ToString());
            int bindFailHistory = int.Parse(data["bindFailHistory"].ToString());
            int verifyCodeExpiryTime = int.Parse(data["verifyCodeExpiryTime"].ToString());
            int dailyLock = int.Parse(data["dailyLock"].ToString());
            int lockForever = int.Parse(data["lockForever"].ToString());

            if (bind == 1)
            {
                IsBind = true;
                // bindMail is read only when the account is bound; otherwise EmailAddress keeps
                // its earlier value.
                EmailAddress = data["bindMail"].ToString();
            }
            else
            {
                IsBind = false;
            }

            BindFailCount = bindFailCount;
            BindFailTime = bindFailTime;
            BindFailHistory = bindFailHistory;
            VerifyCodeExpiryTime = verifyCodeExpiryTime;
            DailyLockStatus = (dailyLock == 1);
            AccountVerifyLockStatus = (lockForever == 1);

            // Every successful update is reported at once through an event and message "1".
            SendMailVerifyStatus();
        }

        private void CallEvent(EventHandler handler, object sender, EventArgs e)
        {
            // Skips events that have no subscribers, so raising an event with nothing attached
            // does nothing.
            if (handler != null) handler(sender, e);
        }

        public void SendMessage(string msg, string[] args)
        {
            // Every outgoing message goes through MailVerifyPlatform.Instance.
            ZalroTro.Platform.MailVerifyPlatform.Instance.DoMessageProcess(msg, args);
        }

        public void TestServerMailContent()
        {
            ZalroTro.Command.MarsCmdCollect.SendRequestMailTestActionCmd_TestContentData();
        }

        #region Deprecated 已棄用 
        /// <summary>
        /// The true flag makes any call to this member a compile error; the body only forwards to
        /// the newer method.
        /// </summary>
        [Obsolete("已棄用，請使用 MailVerify.RequestSendVerifyCode，該 API 將於之後移除", true)]
        public int RequestVerifyCode(string mail)
        {
            return RequestSendVerifyCode(mail);
        }
        [Obsolete("已棄用，請使用 MailVerify.RequestVerify，該 API 將於之後移除", true)]
        public int DoVerify(string verifyCode)
        {
            return RequestVerify(verifyCode);
        }
        #endregion
    }
}
