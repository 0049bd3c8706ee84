using UnityEngine;

namespace CyroRo.Login.Platform
{
    /// <summary>
    /// Mars login 支援實作
    /// </summary>
    internal class MarsLoginAgent : BaseLoginAgent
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
            // Exactly two arguments are required, the player id and the password, in that order.
            if (args.Length != 2)
            {
                Debug.LogError(string.Format("expected 2 parameters, but {0}",args.Length.ToString()));
                return false;
            }

            // A direct cast, so a non-string argument throws InvalidCastException instead of being
            // converted.
            string playerid = (string)args[0];
            string password = (string)args[1];

            Debug.Log(string.Format("mars.login player id:{0}", playerid));
            // The id and password are sent as one string joined by a comma, e.g. "p1" and "pw"
            // become "p1,pw".
            LoginManager.RequestHashedAccountIdBySnsV2(PlatformDefinition.Mars, playerid + "," + password);

            // Always returns false, even after the request has been sent.
            return false;
        }
    }
}
