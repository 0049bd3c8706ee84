/*
 * Keeps the state of a phone-number login in one shared instance and gates the commands it sends.
 * StartTelephoneLogin issues the robot check. RequestSendMessage then compares the caller's code
 * with the value stored through SetIAmNotARobot, normalizes the number and sends the message
 * command. VerifyMessage later reuses that stored number after checking expiry and the failure
 * count. Expiry and failure count are set only through their setters.
 */
using ZalroTro.Command;
using ZalroTro.TV;
using System;
using UnityEngine;

namespace ZalroTro.TL
{
    public class TelephoneLogin
    {
        private string _iAmNotARobot = "";
        private string _telephoneNumber = "";
        private int _messageCount;
        private long _verifyCodeExpiry;
        private int _verifyMessageFailedCount;
        private static TelephoneLogin _instance;

        /// <summary>
        /// Created on first call and reused afterwards, so all callers share the stored code,
        /// number and counters.
        /// </summary>
        public static TelephoneLogin Instance() {
            if (_instance == null) {
                _instance = new TelephoneLogin();
            }
            return _instance;
        }

        public void SetIAmNotARobot(string code) {
            _iAmNotARobot = code;
        }

        public string GetIAmNotARobot() {
            return _iAmNotARobot;
        }

        public void SetMessageCount(int count) {
            _messageCount = count;
        }

        public int GetMessageCount() {
            return _messageCount;
        }

        public void SetVerifyCodeExpiry(long expiry) {
            _verifyCodeExpiry = expiry;
        }

        public long GetVerifyCodeExpiry() {
            return _verifyCodeExpiry;
        }

        public void SetVerifyMessageFailedCount(int count) {
            _verifyMessageFailedCount = count;
        }

        public int GetVerifyMessageFailedCount() {
            return _verifyMessageFailedCount;
        }

        /// <summary>
        /// Times are compared in whole seconds; for example, 125 seconds left gives "02:05", and an
        /// expiry at or before now gives "00:00".
        /// </summary>
        public string GetVerifyCodeExpiryCountDownString() {
            long timeStampNow = MarsTools.CurrentTimeMillis() / 1000;
            long verifyCodeExpiry = GetVerifyCodeExpiry();
            if (timeStampNow >= verifyCodeExpiry) {
                return "00:00";
            }
            long countDown = verifyCodeExpiry - timeStampNow;
            int minutes = (int)(countDown / 60);
            int seconds = (int)(countDown % 60);
            return minutes.ToString("D2") + ":" + seconds.ToString("D2");
        }

        public int StartTelephoneLogin() {
            MarsCmdCollect.TelephoneLoginActionCmd_CheckIsRobot();
            return 0;
        }

        /// <summary>
        /// Returns 1 when the code is empty or differs from the stored robot-check value, 2 when
        /// the normalized number fails the format check, and 0 after sending.
        /// </summary>
        public int RequestSendMessage(string verifyCode, string telephoneNumber) {
            if (verifyCode.Equals("")) {
                return 1;
            }
            if (!verifyCode.Equals(_iAmNotARobot)) {
                return 1;
            }
            string phoneNumberFixedFormat = TelephoneVerify.getInstance().TelephoneNumberFixedFormat(telephoneNumber);
            if (TelephoneVerify.getInstance().PhoneNumberFormatIsError(phoneNumberFixedFormat)) {
                return 2;
            }
            // Stored here because VerifyMessage sends this number rather than taking one as a
            // parameter.
            _telephoneNumber = phoneNumberFixedFormat;

            MarsCmdCollect.TelephoneLoginActionCmd_SendMessage(verifyCode, phoneNumberFixedFormat);

            return 0;
        }

        public int VerifyMessage(string verifyCode) {
            long timeStampNow = MarsTools.CurrentTimeMillis() / 1000;
            if (timeStampNow >= _verifyCodeExpiry) {
                return 3;
            }
            // Five or more recorded failures block verification with code 4; the count changes
            // only through SetVerifyMessageFailedCount.
            if (_verifyMessageFailedCount >= 5) {
                return 4;
            }
            MarsCmdCollect.TelephoneLoginActionCmd_VerifyMessage(verifyCode, _telephoneNumber);
            return 0;
        }
    }
}
