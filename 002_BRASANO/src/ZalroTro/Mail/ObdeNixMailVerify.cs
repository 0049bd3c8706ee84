/*
 * Tracks the state of binding a mail address to the account and drives a three-step flow: request
 * a code, submit it, then query the status. Requests go out through MarsCmdCollect, while the
 * Send...Result methods and UpdateStatusData take the replies. They update the shared singleton
 * state, raise static events and forward a numbered message with string arguments to
 * ObdeNixPlatform. Timers are stored as absolute deadlines in seconds and read back as remaining
 * seconds clamped at zero. Reading VerifyCodeExpiryTime has side effects, because an expired
 * pending code counts as a failure, so the order of reads matters.
 */
using ZalroTro.Command;
using LitJson;
using ZalroTro.Platform;
using System;
using UnityEngine;

namespace ZalroTro.Mail
{
    /*
     * IsBind 已認證 @MARS
     * BindFailCount 認證錯誤次數 @MARS
     * BindFailTime 認證錯誤冷卻時間 @MARS
     * VerifyCodeExpiryTime 認證碼冷卻時間 @MARS
     * DailyLockStatus 單日鎖定 @MARS
     * AccountVerifyLockStatus 永久Reset信箱鎖定 @MARS
     * IsWaitToVerify 是否可以檢查 @Unity
     * IsWaitingStatus 是否已經 Request 狀態中 @Unity
     */
    public class ObdeNixMailVerify
    {
        private static ObdeNixMailVerify instance;

        /// <summary>
        /// Created on the first call and reused afterwards, so all callers share one state.
        /// </summary>
        public static ObdeNixMailVerify getInstance()
        {
            if (instance == null)
            {
                instance = new ObdeNixMailVerify();
            }
            return instance;
        }

        public bool IsBind { get; set; }

        public int BindFailCount { get; set; }

        /// <summary>
        /// Incremented together with BindFailCount when a code times out, but otherwise set on its
        /// own from the server data in UpdateStatusData.
        /// </summary>
        public int BindFailHistory { get; set; }

        /// <summary>
        /// Absolute deadline in seconds; the property converts to and from a remaining duration.
        /// </summary>
        private long bindFailTime;
        public long BindFailTime
        {
            get
            {
                // For example, a deadline of 1060 read at 1030 gives 30, and read at 1100 gives 0
                // rather than -40.
                return (long)Mathf.Max(bindFailTime - MarsTools.CurrentTimeSecond(), 0);
            }
            set
            {
                // The assigned value is a duration: setting 60 when the clock reads 1000 stores
                // 1060.
                bindFailTime = value + MarsTools.CurrentTimeSecond();
            }
        }

        private long verifyCodeExpiryTime;
        public long VerifyCodeExpiryTime
        {
            get
            {
                long rst = verifyCodeExpiryTime - MarsTools.CurrentTimeSecond();
                if (rst <= 0)
                {
                    // Time Out ->
                    rst = 0;
                    // If a code was issued and has expired, that counts as one failed attempt
                    // unless the bind already succeeded. Clearing IsWaitToVerify makes the failure
                    // count once, not on every later read.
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
                return rst;
            }
            set
            {
                verifyCodeExpiryTime = value + MarsTools.CurrentTimeSecond();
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
                // The assigned value is ignored; any assignment starts a fresh 30-second window
                // from now.
                verifyCodeResendTime = MarsTools.CurrentTimeSecond() + 30;
            }
        }

        public bool IsWaitingStatus { get; set; }

        public bool IsWaitToVerify { get; set; }

        public bool DailyLockStatus { get; set; }

        public bool AccountVerifyLockStatus { get; set; }

        /// <summary>
        /// True when either the daily lock or the permanent lock is on.
        /// </summary>
        public bool LockStatus { get { return DailyLockStatus || AccountVerifyLockStatus; }}

        public int BindCodeRemainingCount
        {
            get
            {
                int fuckIdleCount = 5;
                // Attempts left out of 5. For example, 3 failures give 2 and 7 failures
                // give 0.
                return Mathf.Max(fuckIdleCount - BindFailCount, 0);
            }
        }

        public string EmailAddress { get; set; }

        public string VerifyPrefix { get; set; }        

        /// <summary>
        /// The events are static, so listeners subscribe without holding the instance; each is
        /// raised through CallEvent, which skips it when nobody is subscribed.
        /// </summary>
        public static event EventHandler DoObdeNixMailVerifyEventStatusUpdated;
        public static event EventHandler DoObdeNixMailVerifyEventMailAddressRepeat;
        public static event EventHandler DoObdeNixMailVerifyEventRequestVerifyCodeFailed;
        
        public static event EventHandler DoObdeNixMailVerifyEventVerifyCodeReady;
        public static event EventHandler DoObdeNixMailVerifyEventBindSucceeded;
        public static event EventHandler DoObdeNixMailVerifyEventBindFailed;


        /// <summary> STEP 1. 送出驗證碼請求 </summary>
        public int RequestSendVerifyCode(string mail)
        {
            // An invalid address returns 2 and sends nothing.
            if (!MarsTools.IsEmailAddress(mail))
            {
                return 2;
            }

            MarsCmdCollect.SendRequestObdeNixMailBindActionCmd_RequestVerifyCode(mail);
            return (int)ErrorCode.OK;
        }

        /// <summary> STEP 2. 驗證 </summary>
        public int RequestVerify(string verifyCode)
        {
            // Reading the expiry here can itself record a failed attempt if the code ran out while
            // waiting. An expired code returns 3 without contacting the server.
            if (VerifyCodeExpiryTime <= 0)
            {
                return 3;
            }

            MarsCmdCollect.SendRequestObdeNixMailBindActionCmd_DoVerify(verifyCode);
            return (int)ErrorCode.OK;
        }

        /// <summary> STEP 3. 詢問是否認證狀態 </summary>
        public void RequestMailVerifyStatus()
        {
            // Marked before sending, so the pending request shows while the reply is outstanding.
            IsWaitingStatus = true;
            MarsCmdCollect.SendRequestObdeNixMailVerifyStatusCmd();
        }

        public void SendRequestBindResult(int status)
        {
            // Only OK counts as success. Statuses 5, 6 and any other value give a failed result,
            // and 5 and 6 also log an error.
            bool rst = status == (int)ErrorCode.OK;
            switch (status)
            {
                case (int)ErrorCode.OK:
                    {
                        IsBind = true;
                        // IsBind is set first, so when the expiry reset makes the getter see a
                        // timed-out code, no failure is counted.
                        VerifyCodeExpiryTime = 0;
                        break;
                    }
                case 5:
                    {
                        UnityEngine.Debug.LogError("[ObdeNixMailVerify.SendRequestBindResult] - ENTITY CREATE FAIL !");
                        break;
                    }
                case 6:
                    {
                        UnityEngine.Debug.LogError("[ObdeNixMailVerify.SendRequestBindResult] - VERIFY FAIL !");
                        break;
                    }
            }

            SendVerifyResult(rst);
        }

        public void SendRequestVerifyCodeResult(int status)
        {
            bool isWaitingVerify = status == (int)ErrorCode.OK;
            // Only a successful request arms the timeout accounting in VerifyCodeExpiryTime; any
            // other status disarms it.
            IsWaitToVerify = isWaitingVerify;
            switch (status)
            {
                case (int)ErrorCode.OK:
                    {
                        CallEvent(DoObdeNixMailVerifyEventVerifyCodeReady, this, EventArgs.Empty);
                        break;
                    }
                case 2:
                    {
                        CallEvent(DoObdeNixMailVerifyEventMailAddressRepeat, this, EventArgs.Empty);
                        break;
                    }
                case 4:
                    {
                        // Status 4 logs which lock applies, checking the permanent lock first,
                        // then raises the same failure event as unknown statuses.
                        if (AccountVerifyLockStatus)
                        {
                            UnityEngine.Debug.Log("[ObdeNixMailVerify.SendRequestVerifyCodeResult] 信箱驗證永久鎖定");
                        }
                        else if (DailyLockStatus) {
                            UnityEngine.Debug.Log("[ObdeNixMailVerify.SendRequestVerifyCodeResult] 信箱驗證單日鎖定");
                        }
                        CallEvent(DoObdeNixMailVerifyEventRequestVerifyCodeFailed, this, EventArgs.Empty);
                        break;
                    }
                // Status 3 is only logged and raises no event.
                case 3:
                    {
                        UnityEngine.Debug.Log("[ObdeNixMailVerify.SendRequestVerifyCodeResult] 帳號已經綁定過");
                        break;
                    }
                default:
                    {
                        UnityEngine.Debug.Log("[ObdeNixMailVerify.SendRequestVerifyCodeResult] default 其它錯誤");
                        CallEvent(DoObdeNixMailVerifyEventRequestVerifyCodeFailed, this, EventArgs.Empty);
                        break;
                    }
            }

            // Every status, including OK, is forwarded to the platform as message 3 after the
            // events.
            SendMessage("3", new string[] { status.ToString() });
        }

        public void SendVerifyResult(bool value)
        {
            // @EVENT
            if (value)
            {
                CallEvent(DoObdeNixMailVerifyEventBindSucceeded, this, EventArgs.Empty);
            }
            else
            {
                CallEvent(DoObdeNixMailVerifyEventBindFailed, this, EventArgs.Empty);
            }

            // @MESSAGE
            SendMessage("2", new string[] { value ? "0" : "1" });
        }

        public void SendMailVerifyStatus()
        {
            // Flags are sent as the strings "1" for true and "0" for false.
            string isBind = IsBind ? "1" : "0";
            string dailyLock = DailyLockStatus ? "1" : "0";
            string accountVerifyLock = AccountVerifyLockStatus ? "1" : "0";
            // @EVENT
            CallEvent(DoObdeNixMailVerifyEventStatusUpdated, this, EventArgs.Empty);

            // @MESSAGE
            SendMessage("1", 
                new string[] { isBind, BindFailTime.ToString(), VerifyCodeExpiryTime.ToString(), 
                    BindFailCount.ToString(), BindFailHistory.ToString(), dailyLock, accountVerifyLock});
        }

        public void UpdateStatusData(JsonData data)
        {
            // Every key is parsed as an integer before any field changes, so text that is not a
            // whole number makes int.Parse throw and leaves the state untouched.
            int bind = int.Parse(data["bind"].ToString());
            int failCount = int.Parse(data["bindFailCount"].ToString());
            int failTime = int.Parse(data["bindFailTime"].ToString());
            int failHistory = int.Parse(data["bindFailHistory"].ToString());
            int verifyCodeTime = int.Parse(data["verifyCodeExpiryTime"].ToString());
            int dailyLock = int.Parse(data["dailyLock"].ToString());
            int accountVerifyLock = int.Parse(data["lockForever"].ToString());

            if (bind == 1)
            {
                IsBind = true;
                // The bound address is read only when bind is 1, so bindMail is needed only in
                // that case.
                EmailAddress = data["bindMail"].ToString();
            }
            else
            {
                IsBind = false;
            }

            BindFailCount = failCount;
            // The server times are remaining seconds, and the setters turn them into deadlines
            // against the local clock.
            BindFailTime = failTime;
            BindFailHistory = failHistory;
            VerifyCodeExpiryTime = verifyCodeTime;
            DailyLockStatus = dailyLock == 1;
            AccountVerifyLockStatus = accountVerifyLock == 1;

            // Listeners and the platform are told only after all fields are in place.
            SendMailVerifyStatus();
        }

        private void CallEvent(EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
                handler(sender, e);
        }

        public void SendMessage(string msg, string[] args)
        {
            // Every platform message from this class passes through here: 1 carries the status, 2
            // a verify result, and 3 a code request result.
            ObdeNixPlatform.Instance.DoMessageProcess(msg, args);
        }

        // Test
        public void TestServerMailContent()
        {
            // Sends a test command without changing any local state.
            MarsCmdCollect.SendRequestObdenixMailTestActionCmd_TestContentData();
        }

    }
}
