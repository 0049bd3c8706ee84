/*
 * Bridges the base login flow to Facebook hooks supplied from outside. doInitialize invokes the
 * static CB_init, and doLogin passes a permission array to CB_loginWithReadPermissions. Both hooks
 * must be assigned before Login, and any exception they throw is logged and turned into false.
 */
using UnityEngine;

namespace CyroRo.Login.Platform
{
    /// <summary>
    /// Facebook 登入支援實作
    /// </summary>
    internal class FacebookLoginAgent: BaseLoginAgent
    {
        public delegate void Fb_init();
        public delegate void Fb_loginWithReadPermissions( string[] permissions);

        public static Fb_init CB_init;
        public static Fb_loginWithReadPermissions CB_loginWithReadPermissions;

        /// <summary>
        /// 實際執行對 SDK 進行初始化的功能。此方法會被住類別於 Initialize 完成後呼叫一次。
        /// </summary>
        /// <returns>初始化成功回傳 true， 失敗回傳 false。</returns>
        protected override bool doInitialize(params object[] args)
        {
            // Base Login calls Initialize with no arguments, so any argument here is rejected.
            if (args.Length != 0)
            {
                Debug.LogError(string.Format("Prime31FacebookPlatform::doInitialize: args.Length={0}", args.Length));
                return false;
            }

            if (CB_init == null)
            {
                Debug.LogError(string.Format("Prime31FacebookPlatform::doInitialize: CB_init == null"));
                return false;
            }

            try
            {
                CB_init();
                return true;
            }
            catch (System.Exception ex)
            {
                Debug.LogWarning(string.Format("Prime31FacebookPlatform::doInitialize: Exception: {0}", ex));
                return false;
            }
        }

        /// <summary>
        /// 引動登入流程。此方法會被負責登入流程的類別指定時進行。
        /// </summary>
        /// <returns>引動成功回傳 true， 失敗回傳 false。</returns>
        protected override bool doLogin(params object[] args)
        {
            Debug.Log(string.Format("Prime31FacebookPlatform::doLogin"));

            if (CB_loginWithReadPermissions == null)
            {
                Debug.LogError(string.Format("Prime31FacebookPlatform::doLogin: CB_loginWithReadPermissions == null"));
                return false;
            }

            // Null or empty args give an empty array. A first argument that is not a string[]
            // becomes null through the as cast.
            string[] permissions = ((args == null) || (args.Length == 0)) ? new string[0] : args[0] as string[];

            try
            {
                CB_loginWithReadPermissions(permissions);
                // True reports only that the hook returned without throwing, not that the user is
                // logged in.
                return true;
            }
            catch (System.Exception ex)
            {
                Debug.LogWarning(string.Format("Prime31FacebookPlatform::doLogin: Exception: {0}", ex));
                return false;
            }
        }
    }
}
