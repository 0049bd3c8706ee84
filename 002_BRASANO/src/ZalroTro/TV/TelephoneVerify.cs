/*
 * Keeps the client-side state of phone binding and pass verification, checks and normalizes phone
 * numbers before asking the server for a code, and relays results to the platform bridge and to
 * static event subscribers. Server status arrives through UpdateStatusData, which turns relative
 * seconds into absolute deadlines; the getters turn them back into remaining seconds, clamped at
 * zero. Request methods return small integer codes and send a command only when every precondition
 * passes, so a caller must check the returned code. Results come back through
 * SendVerifyCodeResult, SendBindResult and SendRequestPassResult, each of which raises its events
 * and forwards a numbered message through SendMessage.
 */
using ZalroTro.Command;
using LitJson;
using ZalroTro.Platform;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalroTro.TV
{
    /// <summary>
    /// One shared instance holds all state; its deadline fields are absolute times on the
    /// MarsTools.CurrentTimeSecond clock, while the public getters report remaining seconds.
    /// </summary>
    public class TelephoneVerify
    {
        //旗標
        private bool serverVerifyDataEnable;
        private bool isBinded;
        private int bindFailCount;
        private int bindFailHistory;
        /// <summary>
        /// Absolute time at which the bind lock ends; SetBindFailTime adds the given seconds to the
        /// current time.
        /// </summary>
        private long bindFailTime;
        /// <summary>
        /// Absolute deadline of the pending code; any positive remaining time blocks a new code
        /// request, and zero remaining time blocks submitting a code.
        /// </summary>
        private long verifyCodeExpiryTime;
        /// <summary>
        /// Set by RequestTelephoneVerifyStatus and cleared in SendTelephoneVerifyStatus, so it is
        /// true while a status query is outstanding.
        /// </summary>
        private bool isWaitingStatus;
        /// <summary>
        /// True only after SendVerifyCodeResult reports status 0; GetVerifyCodeExpiryTime and
        /// CancelVerifyCode clear it, which keeps one expired code from being counted as a failure
        /// twice.
        /// </summary>
        private bool isWaitToVerify;
        /// <summary>
        /// Absolute end time of the current pass; GetBindFailTime, GetVerifyCodeExpiryTime and
        /// GetPassTime declare locals with the same name, which is why GetPassTime reads
        /// this.passTime.
        /// </summary>
        private long passTime;
        private bool dailyLockStatus;
        private bool accountVerifyLockStatus;
        private string boundPhoneNumber = string.Empty;
        private int language_code;
        /// <summary>
        /// Server-supplied maps; while they are null, the number checks fall back to the tables in
        /// TelephoneVerifyFormatDefine.
        /// </summary>
        private Dictionary<string, string> serverData_areaCodeList = null;
        private Dictionary<string, string> serverData_reviseFormatList = null;
        private Dictionary<uint, string[]> serverData_verifyPhoneNumberRule = null;

        /// <summary>
        /// The events are static, so handlers stay attached independently of any instance; each one
        /// is raised only if it has a handler.
        /// </summary>
        public static event EventHandler doTVEventStatusUpdated;
        public static event EventHandler doTVEventPhoneNumberRepeat;
        public static event EventHandler doTVEventRequestVerifyCodeFailed;
        public static event EventHandler doTVEventVerifyCodeReady;
        public static event EventHandler doTVEventEventBindSucceeded;
        public static event EventHandler doTVEventBindFailed;
        public static event EventHandler doTVEventAreaCodeListUpdated;
        public static event EventHandler doTVEventVerifyCodeCanceled;
        private static TelephoneVerify instance = null;

        /// <summary>
        /// Creates the instance on the first call and returns that same instance on every later
        /// call.
        /// </summary>
        public static TelephoneVerify getInstance()
        {
            if(instance == null)
            {
                instance = new TelephoneVerify();
            }
            return instance;
        }


        //+-------------------------+ Set - Get +-------------------------+
        public bool GetServerVerifyDataStatus()
        {
            return serverVerifyDataEnable;
        }

        public void SetServerVerifyDataStatus(bool value)
        {
            serverVerifyDataEnable = value;
        }

        //是否完成綁定
        public bool IsBind()
        {
            return isBinded;
        }

        public void SetBindStatus(bool value)
        {
            isBinded = value;
        }

        //綁定失敗次數
        public int GetBindFailCount()
        {
            return bindFailCount;
        }

        public void SetBindFailCount(int count)
        {
            bindFailCount = count;
        }

        //同個綁定驗證碼被錯誤輸入的次數
        public int GetBindFailHistory()
        {
            return bindFailHistory;
        }

        public void SetBindFailHistory(int count)
        {
            bindFailHistory = count;
        }

        //鎖定時間
        public long GetBindFailTime()
        {
            // Remaining lock seconds; a deadline already in the past yields 0, e.g. deadline 1000
            // and now 1030 gives -30, reported as 0.
            long passTime = bindFailTime - MarsTools.CurrentTimeSecond();
            //CheckLockTimeExpiredStatus
            if (passTime >= 0)
            {
                return passTime;
            }
            else
            {
                return 0;
            }
        }
        //Note : 秒單位
        public void SetBindFailTime(int time)
        {
            bindFailTime = MarsTools.CurrentTimeSecond() + time;
        }

        //驗證碼到期時間
        public long GetVerifyCodeExpiryTime()
        {
            // Reading this value has a side effect: once the deadline has passed while a code is
            // still awaited, the code counts as one failure (only when not yet bound) and the
            // awaiting flag is cleared, so the penalty is applied once. The request methods,
            // PackageDataToLocalWebPage and SendTelephoneVerifyStatus all call it and can trigger
            // this.
            long passTime = verifyCodeExpiryTime - MarsTools.CurrentTimeSecond();
            if (passTime < 0)
            {
                passTime = 0;
                //當秒數用完時，若此時仍然持有驗證碼，則將其作廢
                if (isWaitToVerify)
                {
                    if (!isBinded)
                    {
                        bindFailCount += 1;
                        bindFailHistory += 1;
                    }
                    isWaitToVerify = false;
                }
            }
            return passTime;
        }

        public void SetVerifyCodeExpiryTime(int time)
        {
            verifyCodeExpiryTime = MarsTools.CurrentTimeSecond() + time;
        }

        //伺服器驗證中
        public bool IsWaitingStatus()
        {
            return isWaitingStatus;
        }

        //等待使用者驗證
        public bool IsWaitToVerify()
        {
            return isWaitToVerify;
        }

        //過關驗證
        public long GetPassTime()
        {
            long passTime = this.passTime - MarsTools.CurrentTimeSecond();
            //CheckLockTimeExpiredStatus
            if (passTime >= 0)
            {
                return passTime;
            }
            else
            {
                return 0;
            }
        }

        public void SetPassTime(int time)
        {
            this.passTime = time + MarsTools.CurrentTimeSecond();
        }

        //檢查是否處於通行身分
        public bool CheckPass()
        {
            // Compares against the absolute deadline directly, so at the exact deadline second
            // CheckPass is still true while GetPassTime already returns 0.
            return passTime >= MarsTools.CurrentTimeSecond();
        }

        public string GetBoundPhoneNumber()
        {
            return boundPhoneNumber;
        }

        public void SetBoundPhoneNumber(string number)
        {
            boundPhoneNumber = number;
        }

        public bool GetDailyLockStatus()
        {
            return dailyLockStatus;
        }

        public void SetDailyLockStatus(int value)
        {
            // Only the value 1 sets the lock; any other number, such as 2 or -1, clears it.
            dailyLockStatus = value == 1;
        }

        public bool GetAccountVerifyLockStatus()
        {
            return accountVerifyLockStatus;
        }

        public void SetAccountVerifyLockStatus(int value)
        {
            accountVerifyLockStatus = value == 1;
        }

        public bool GetLockStatus()
        {
            // Either lock alone is enough to make RequestSendVerifyCode return 5.
            return (GetDailyLockStatus()) || (GetAccountVerifyLockStatus());
        }

        //綁定驗證碼剩餘次數
        //這裡不用另外進行計算，維持和 bindFailCount 連動
        public int GetBindCodeRemainingCount()
        {
            // Remaining attempts are 5 minus bindFailCount, clamped to 0..5: 2 failures give 3, 7
            // failures give 0, and a negative count still gives 5.
            int fixedMaxCount = 5;
            int clampResult = Mathf.Clamp(fixedMaxCount - bindFailCount, 0, fixedMaxCount);
            return clampResult;
        }

        /// <summary>
        /// Marked obsolete with the error flag set, so any call to it fails to compile.
        /// </summary>
        [Obsolete("已棄用，現在直接由伺服器回傳，請使用 GetDailyLockStatus 、 GetAccountVerifyLockStatus", true)]
        public bool IsLocked()
        {
            return bindFailHistory >= 5;
        }

        public int GetTmpLanguageCode()
        {
            return language_code;
        }

        public void SetLanguageCode(int languageCode)
        {
            language_code = languageCode;
        }

        public Dictionary<string, string> GetServerAreaCodeList()
        {
            return serverData_areaCodeList;
        }

        public void SetServerAreaCodeList(Dictionary<string, string> data)
        {
            serverData_areaCodeList = data;
        }

        public void SetReviseFormatList(Dictionary<string, string> data)
        {
            serverData_reviseFormatList = data;
        }

        public void SetVerifyPhoneNumberRule(Dictionary<uint, string[]> data)
        {
            serverData_verifyPhoneNumberRule = data;
        }


        /// <summary>
        /// 請求進行綁定
        /// </summary>
        /// <returns> 執行結果 : Code documentation this </returns>
        //(已棄用 : 請使用 int RequestSendVerifyCode)
        [Obsolete("已棄用，請使用 TelephoneVerify.RequestSendVerifyCode，該 API 將於之後移除", true)]
        public int StartTelephoneBind(string telephoneNumber)
        {
            return RequestSendVerifyCode(telephoneNumber);
        }

        public int RequestSendVerifyCode(string phoneNumber)
        {
            // Checks run in a fixed order and the first match decides the code: 4 already bound, 5
            // locked, 2 empty or malformed number, 6 a code still valid, 0 sent.
            if (IsBind())
            {
                //已完成綁定
                return 4;
            }

            if (GetLockStatus())
            {
                //綁定鎖定保護中
                return 5;
            }

            if (string.IsNullOrEmpty(phoneNumber))
            {
                return 2;
            }      

            // The number is normalized before validation, so the length rules apply to the
            // rewritten form; e.g. 0912345678 becomes +886912345678, 13 characters, which passes
            // the 13-length rule with prefix +8869.
            string fixedNumber = TelephoneNumberFixedFormat(phoneNumber);
            
            //基於系統規劃，需要加入防呆措施
            if (PhoneNumberFormatIsError(fixedNumber))
            {
                //發送驗證過程錯誤
                return 2;
            }

            // Reading the expiry here may also record an already expired code as a failure before
            // the new request is sent.
            if (GetVerifyCodeExpiryTime() > 0)
            {
                return 6;
            }

            // The normalized number is stored on the platform object before sending, and
            // PackageDataToLocalWebPage later reads it back from there.
            TelephoneVerifyPlatform.Instance()._tmpPhoneNumber = fixedNumber;
            MarsCmdCollect.SendRequestTelephoneBindActionCmd_RequestVerifyCode(fixedNumber);

            return 0;
        }

        /// <summary>
        /// 發送驗證碼
        /// </summary>
        /// <param name="verifyCode"> verify code : as string </param>
        /// <returns> 執行結果 : Code documentation this </returns>
        //(已棄用 : 請使用 int RequestVerify)
        [Obsolete("已棄用，請使用 TelephoneVerify.RequestVerify，該 API 將於之後移除", true)]
        public int DoTelephoneBind(string verifyCode)
        {
            return RequestVerify(verifyCode);
        }

        public int RequestVerify(string verifyCode)
        {
            //尚未發送驗證請求
            if(GetVerifyCodeExpiryTime() <= 0)
            {
                return 3;
            }
            MarsCmdCollect.SendRequestTelephoneBindActionCmd_DoVerify(verifyCode);
            
            return 0;
        }

        public void RequestTelephoneVerifyStatus()
        {
            // Set before sending; SendTelephoneVerifyStatus clears it once the server status has
            // been applied.
            isWaitingStatus = true;
            MarsCmdCollect.SendRequestTelephoneVerifyStatusCmd();
        }


        /// <summary>
        /// 請求 - 過關系統
        /// </summary>
        /// <returns> 執行結果 : Code documentation this </returns>
        //(已棄用 : 請使用 int RequestPassVerify)
        [Obsolete("已棄用，請使用 TelephoneVerify.RequestPassVerify，該 API 將於之後移除", true)]
        public int DoTelephoneVerifyPass(string verifyCode)
        {
            return RequestPassVerify(verifyCode);
        }

        public int RequestTelephoneVerifyPass()
        {

            //尚未綁定
            if (!IsBind())
            {
                return 7;
            }

            //其他人的過關時間尚未過期
            if(GetPassTime() > 0)
            {
                return 8;
            }

            if (GetVerifyCodeExpiryTime() > 0)
            {
                return 6;
            }

            MarsCmdCollect.SendRequestTelephonePassActionCmd_RequestVerifyCode();

            return 0;
        }

        public int RequestPassVerify(string verifyCode)
        {
            //尚未綁定
            if (!IsBind())
            {
                return 7;
            }

            //其他人的過關時間尚未過期
            if (GetPassTime() > 0)
            {
                return 8;
            }

            //尚未發送驗證請求
            if (GetVerifyCodeExpiryTime() <= 0)
            {
                return 3;
            }

            MarsCmdCollect.SendRequestTelephonePassActionCmd_DoVerify(verifyCode);
            
            return 0;
        }

        public string TelephoneNumberFixedFormat(string phoneNumber)
        {
            Dictionary<string, string> fixFormat;
            // Server rewrite rules replace the built-in table entirely when present, rather than
            // being merged with it.
            if(null == serverData_reviseFormatList)
            {
                fixFormat = TelephoneVerifyFormatDefine.fixFormatMap;
            }
            else
            {
                fixFormat = serverData_reviseFormatList;
            }
            // The first key found that is a prefix of the number wins: the prefix is cut off and
            // the mapped value prepended, e.g. 010 plus the rest becomes +8210 plus the rest; a
            // number matching no key is returned unchanged.
            foreach (var item in fixFormat.Keys)
            {
                if (phoneNumber.IndexOf(item) == 0)
                {
                    //REMOVE Area Code
                    string shorterPhoneNumber = phoneNumber.Substring(item.Length, phoneNumber.Length - item.Length);
                    //APPEND Format Code
                    return fixFormat[item].ToString() + shorterPhoneNumber;
                }
            }

            return phoneNumber;
        }

        public bool PhoneNumberFormatIsError(string fixedNumber)
        {
            Dictionary<uint, string[]> verifyPhoneNumberRule;
            if (null == serverData_verifyPhoneNumberRule)
            {
                verifyPhoneNumberRule = TelephoneVerifyFormatDefine.ruleMap;
            }
            else
            {
                verifyPhoneNumberRule = serverData_verifyPhoneNumberRule;
            }
            string[] prefixStringArray;
            // Rules are looked up by total length of the normalized number; when there is no entry
            // for that length the array stays null.
            verifyPhoneNumberRule.TryGetValue((uint)fixedNumber.Length, out prefixStringArray);

            // The number is valid only if some prefix listed for its exact length matches; no
            // entry for that length, an empty list or no matching prefix all count as an error,
            // e.g. an 11-character number must start with +65 under the default table.
            if (null != prefixStringArray && 0 != prefixStringArray.Length)
            {
                foreach (var item in prefixStringArray)
                {
                    if (fixedNumber.IndexOf(item) == 0)
                    {
                        //符合規則，判定通過
                        return false;
                    }
                }
            }
            //不符合
            return true;
        }

        /// <summary>
        /// [CMD] 狀態更新 - 刷新綁定驗證狀態
        /// </summary>
        /// <returns></returns>
        public void UpdateStatusData(JsonData data)
        {
            // Each key is read directly from the payload; boundPhoneNumber is read only when bind
            // is 1, and otherwise the stored number is left as is.
            int bind = (int)data["bind"];
            int fail_count = (int)data["bindFailCount"];
            int fail_time = (int)data["bindFailTime"];
            int fail_history = (int)data["bindFailHistory"];
            int expiry_time = (int)data["verifyCodeExpiryTime"];
            int pass_time = (int)data["passTime"];
            int var_dailyLock = (int)data["dailyLock"];
            int var_lockForever = (int)data["lockForever"];

            if (bind == 1)
            {
                SetBindStatus(true);
                SetBoundPhoneNumber(data["boundPhoneNumber"].ToString());
            }
            else
            {
                SetBindStatus(false);
            }

            // The server sends durations in seconds and the setters add the current time, turning
            // them into absolute deadlines, e.g. verifyCodeExpiryTime 300 at now 1000 is stored as
            // 1300.
            SetBindFailCount(fail_count);
            SetBindFailTime(fail_time);
            SetVerifyCodeExpiryTime(expiry_time);
            SetPassTime(pass_time);
            SetBindFailHistory(fail_history);
            SetDailyLockStatus(var_dailyLock);
            SetAccountVerifyLockStatus(var_lockForever);
            

            if (null != doTVEventStatusUpdated)
            {
                doTVEventStatusUpdated.Invoke(this, EventArgs.Empty);
            }
            // The status event is raised here and again inside SendTelephoneVerifyStatus, which
            // also forwards the state to the platform and ends the waiting status.
            SendTelephoneVerifyStatus();
        }


        /// <summary>
        /// 將基本資訊打包，以供其他程序所進行解析
        /// </summary>
        /// <returns> 回傳 : Json Data </returns>
        public string PackageDataToLocalWebPage()
        {
            JsonData returnVar = new JsonData();
            // Expiry is read first, so an expired-code penalty applied here is already reflected
            // in the remaining count computed on the next line.
            returnVar["verifyCodeExpiryTime"] = GetVerifyCodeExpiryTime();
            returnVar["bindCodeRemainingCount"] = GetBindCodeRemainingCount();
            returnVar["bindFailTime"] = GetBindFailTime();
            returnVar["bindFailHistory"] = GetBindFailHistory();
            // Locks are exported as the strings 1 or 0, and every plus sign in the numbers is
            // replaced with an underscore.
            returnVar["dailyLock"] = (GetDailyLockStatus()) ? "1" : "0";
            returnVar["lockForever"] = (GetAccountVerifyLockStatus()) ? "1" : "0";
            returnVar["tmpPhoneNumber"] = TelephoneVerifyPlatform.Instance()._tmpPhoneNumber.Replace("+", "_");
            JsonData arrayPattern = new JsonData();
            // Only the values of the area code map are exported, in key enumeration order; the map
            // must already be set, because its Keys are read directly.
            List<string> key = new List<string>(serverData_areaCodeList.Keys);
            for (int i = 0; i < key.Count; ++i)
            {
                arrayPattern.Add(serverData_areaCodeList[key[i]].Replace("+", "_"));
            }
            returnVar["areaCodeList"] = arrayPattern;

            return returnVar.ToJson();
        }

        public void InvokeAreaCodeListUpdatedEvent(object sender)
        {
            if (null != doTVEventAreaCodeListUpdated)
            {
                doTVEventAreaCodeListUpdated.Invoke(sender, EventArgs.Empty);
            }
        }
        //-------------------------- TO NATIVE -----------------------------//
        /// <summary>
        /// 將當前的伺服器回應的狀態資料，發送出去，以供其他系統進行解析
        /// </summary>
        public void SendTelephoneVerifyStatus()
        {
            // Ends the waiting state started by RequestTelephoneVerifyStatus, including when this
            // is reached from UpdateStatusData without a prior request.
            isWaitingStatus = false;
            string bindState = (isBinded) ? "1" : "0";
            string dayLockState = (GetDailyLockStatus()) ? "1" : "0";
            string accountLockState = (GetAccountVerifyLockStatus()) ? "1" : "0";

            string buffer_isBinded = bindState;
            string buffer_bindFailTime = GetBindFailTime().ToString();
            string buffer_fail_history = GetBindFailHistory().ToString();
            string buffer_expiryTime = GetVerifyCodeExpiryTime().ToString();
            string buffer_passTime = GetPassTime().ToString();
            string buffer_bindFailCount = bindFailCount.ToString();

            if (null != doTVEventStatusUpdated)
            {
                doTVEventStatusUpdated.Invoke(this, EventArgs.Empty);
            }

            // Message 1 carries eight strings in a fixed order the receiver depends on: bind, lock
            // seconds, code seconds, pass seconds, fail count, fail history, daily lock, account
            // lock; all times are remaining seconds.
            SendMessage("1", new string[] {
                buffer_isBinded,
                buffer_bindFailTime,
                buffer_expiryTime,
                buffer_passTime,
                buffer_bindFailCount,
                buffer_fail_history,
                dayLockState,
                accountLockState
            });
        }

        /// <summary>
        /// 發送綁定結果
        /// (舊版，使用其他參數要重載)
        /// </summary>
        /// <param name="status"></param>
        public void SendBindResult(int status)
        {
            // Status 0 is success and any other value is failure; message 2 forwards the raw
            // status in both cases.
            if (status == 0)
            {
                if (null != doTVEventEventBindSucceeded)
                {
                    doTVEventEventBindSucceeded.Invoke(this, EventArgs.Empty);
                }
            }
            else
            {
                if (null != doTVEventBindFailed)
                {
                    doTVEventBindFailed.Invoke(this, EventArgs.Empty);
                }
            }
            SendMessage("2", new string[] { status.ToString() });
        }

        /// <summary>
        /// 發送通行身分請求結果
        /// (舊版，使用其他參數要重載)
        /// </summary>
        /// <param name="status"></param>
        public void SendRequestPassResult(int status)
        {
            SendMessage("3", new string[] { status.ToString() });
        }
        /// <summary>
        /// 發送驗證碼發送結果
        /// </summary>
        /// <param name="status"></param>
        public void SendVerifyCodeResult(int status, int platformCode)
        {
            //舊版，使用其他參數要重載
            isWaitToVerify = status == 0;

            switch (status)
            {
                //成功送出
                case 0:
                    if (null != doTVEventVerifyCodeReady)
                    {
                        doTVEventVerifyCodeReady.Invoke(this, EventArgs.Empty);
                    }
                    break;
                //電話號碼重複
                case 2:
                    if (null != doTVEventPhoneNumberRepeat)
                    {
                        doTVEventPhoneNumberRepeat.Invoke(this, EventArgs.Empty);
                    }
                    break;
                //被封鎖
                case 3:
                    if (null != doTVEventPhoneNumberRepeat)
                    {
                        doTVEventPhoneNumberRepeat.Invoke(this, EventArgs.Empty);
                    }
                    break;
                //短訊過量送出
                case 1:
                    // Status 1 raises the failure event only if a lock is already in effect;
                    // otherwise only the platform message goes out.
                    if (GetLockStatus() && null != doTVEventRequestVerifyCodeFailed)
                    {
                        doTVEventRequestVerifyCodeFailed.Invoke(this, EventArgs.Empty);
                    }
                    break;
                // Any status not listed above is treated as a failure.
                default:
                    if (null != doTVEventRequestVerifyCodeFailed)
                    {
                        doTVEventRequestVerifyCodeFailed.Invoke(this, EventArgs.Empty);
                    }
                    break;
            }

            // Message 4 pairs the server status with the platform code, in that order.
            SendMessage("4", new string[] { status.ToString(), platformCode.ToString() });
        }

        /// <summary>
        /// 發送訊息給平台 - 進行橋接
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="args"></param>
        public void SendMessage(string msg, string[] args)
        {
            // Every outgoing message passes through this one method to the platform object.
            TelephoneVerifyPlatform.Instance().DoMessageProcess(msg, args);
        }

        public void TestServerSMSContent(string phoneNumber)
        {
            MarsCmdCollect.SendRequestTelephoneTestServerSMSContent(phoneNumber);
        }

        //用於意外發生時，驗證碼被中斷的判定處理
        public void CancelVerifyCode()
        {
            //如果沒有成功繫結過，增加當前錯誤次數
            if (!isBinded)
            {
                bindFailCount += 1;
                bindFailHistory += 1;
            }
            string showContent = CyroRo.Config.MarsUIStrings.Instance().Get("verify_code_invalid_prompt");
            if (bindFailCount >= 5)
            {
                dailyLockStatus = true;
                showContent = CyroRo.Config.MarsUIStrings.Instance().Get("phone_verify_day_locked");
            }

            if(bindFailHistory >= 20)
            {
                accountVerifyLockStatus = true;
                showContent = CyroRo.Config.MarsUIStrings.Instance().Get("verifyCode_locked");
            }

            // Zeroing the deadline and the flag here keeps a later GetVerifyCodeExpiryTime call
            // from counting the same code again.
            verifyCodeExpiryTime = 0;
            isWaitToVerify = false;

            if (null != doTVEventVerifyCodeCanceled)
            {
                doTVEventVerifyCodeCanceled.Invoke(this, EventArgs.Empty);
            }

            MarsPlatform.MsgProcessShowMessage(new string[] { 6.ToString(), showContent });
            SendMessage("5", new string[] {});
        }

        [Obsolete("已棄用，請使用 TelephoneVerify.IsBind，該 API 將於之後移除", true)]
        public bool GetBindStatus()
        {
            return IsBind();
        }
    }
}
