using UnityEngine;

namespace CyroRo.Login.Platform
{
    /// <summary>
    /// Steam Login 支援實作
    /// </summary>
    internal class SteamLoginAgent : BaseLoginAgent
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
            // Exactly one argument is required; it is passed to the account request unchanged.
            if (args.Length != 1)
            {
                Debug.LogError(string.Format("expected 1 parameters, but {0}", args.Length.ToString()));
                return false;
            }
            // A direct cast, so a non-string argument throws InvalidCastException.
            string teamId = (string)args[0];
            Debug.Log("SteamLoginAgent => " + teamId);
            LoginManager.RequestHashedAccountIdBySnsV2(PlatformDefinition.Steam, teamId);
            // True only means the request was issued; the login result arrives later.
            return true;
        }
    }
}
