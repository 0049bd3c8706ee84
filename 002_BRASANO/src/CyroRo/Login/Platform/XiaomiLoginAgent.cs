using UnityEngine;

namespace CyroRo.Login.Platform
{
    /// <summary>
    /// Xiaomi login through host-supplied callbacks; unlike Facebook, callback exceptions are not
    /// caught here.
    /// </summary>
    internal class XiaomiLoginAgent : BaseLoginAgent
    {
        public delegate void XM_init();
        public delegate void XM_login();

        public static XM_init CB_init;
        public static XM_login CB_login;

        /// <summary>
        /// 實際執行對 SDK 進行初始化的功能。此方法會被住類別於 Initialize 完成後呼叫一次。
        /// </summary>
        /// <returns>初始化成功回傳 true， 失敗回傳 false。</returns>
        protected override bool doInitialize(params object[] args)
        {
            // CB_init must be assigned before Login, otherwise initialization fails until a later
            // Login finds it set.
            if (CB_init == null)
            {
                Debug.LogError(string.Format("XiaomiPlatform::doInitialize: CB_init == null"));
                return false;
            }

            CB_init();
            return true;
        }

        protected override bool doLogin(params object[] args)
        {
            if (CB_login == null)
            {
                Debug.LogError(string.Format("XiaomiPlatform::doLogin: CB_login == null"));
                return false;
            }

            CB_login();
            return true;
        }
    }
}
