using UnityEngine;
using ZalroTro.Command;

namespace CyroRo.Login.Platform
{
    /// <summary>
    ///  Mobile Mail Login 支援實作
    /// </summary>

    internal class MobileMailLoginAgent : BaseLoginAgent
    {
        /// <summary>
        /// 實際執行對 SDK 進行初始化的功能。此方法會被住類別於 Initialize 完成後呼叫一次。
        /// </summary>
        /// <returns>初始化成功回傳 true， 失敗回傳 false。</returns>
        protected override bool doInitialize(params object[] args)
        {
            return true;
        }

        /// <summary>
        /// 引動登入流程。此方法會被負責登入流程的類別指定時進行。
        /// </summary>
        /// <returns>引動成功回傳 true， 失敗回傳 false。</returns>
        protected override bool doLogin(params object[] args)
        {
            // Exactly two arguments are required, the account and the password, in that order.
            if (args.Length != 2)
            {
                Debug.LogError(string.Format("expected 2 parameters, but {0}", args.Length.ToString()));
                return false;
            }
            // ToString accepts any argument type, but a null argument throws
            // NullReferenceException here.
            string account = args[0].ToString();
            string password = args[1].ToString();

            Debug.Log(string.Format("MobileMail.login player id:{0}", account));
            MarsCmdCollect.LoginByMobileMailAccount(account, password);

            // Always returns false, even after the login command has been issued.
            return false;
        }
    }
}
