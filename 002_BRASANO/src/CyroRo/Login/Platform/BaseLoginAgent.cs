using UnityEngine;

namespace CyroRo.Login.Platform
{
    /// <summary>
    /// 登入平台實作的基底類別
    /// </summary>
    public abstract class BaseLoginAgent
    {
        /// <summary>
        /// Set only when doInitialize succeeds, so a failed initialization is retried on a later
        /// Login.
        /// </summary>
        private bool _initialized = false;

        /// <summary>
        /// 實作目標 SDK 來進行初始化的抽象方法。
        /// </summary>
        /// <param name="args">可變數量/型別的參數，用於傳遞初始化中需要的資訊。 </param>
        /// <returns>初始化不成功回傳 false， 否則回傳 true 。</returns>
        abstract protected bool doInitialize(params object[] args);

        /// <summary>
        /// 實作目標 SDK 來進行登入流程的抽象方法。
        /// </summary>
        /// <param name="args">可變數量/型別的參數，用於傳遞登入流程中需要的資訊。 </param>
        /// <returns>引動不成功回傳 false， 否則回傳 true 。</returns>
        abstract protected bool doLogin(params object[] args);

        /// <summary>
        /// 初始化 SDK。
        /// </summary>
        /// <param name="args">可變數量/型別的參數，用於傳遞初始化中需要的資訊。 </param>
        /// <returns>初始化不成功回傳 false， 否則回傳 true 。</returns>
        protected bool Initialize(params object[] args)
        {
            // A call after a successful initialization is rejected, so doInitialize succeeds at most once per instance.
            if (_initialized)
            {
                Debug.LogWarning("Should not come here!");
                return false;
            }

            _initialized = doInitialize(args);

            return _initialized;
        }

        /// <summary>
        /// 啟動登入流程。
        /// </summary>
        /// <param name="args">可變數量/型別的參數，用於傳遞登入流程中需要的資訊。 </param>
        /// <returns>引動不成功回傳 false， 否則回傳 true 。</returns>
        public bool Login(params object[] args)
        {
            // Login initializes lazily with no arguments until an initialization succeeds;
            // later Logins then skip this.
            if (!_initialized && !Initialize(new object[] { }))
            {
                return false;
            }

            //上面初始化完成，回傳是否 login 成功，並回傳成功後才可繼續進行資料取得
            return doLogin(args);
        }
    }
}
