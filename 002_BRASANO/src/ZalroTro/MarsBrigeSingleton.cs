/*
 * Provides a lazily created singleton for plain classes with a parameterless constructor, plus
 * string-keyed message dispatch. Subclasses register handlers in mMsgProcesses, and callers route
 * a message name and its arguments through DoMessageProcess.
 */
using System.Collections.Generic;

namespace ZalroTro
{

    public abstract class MarsBrigeSingleton<T>  where T : new()
    {
        #region 单例

        private static T _instance;

        /// <summary>
        /// Creates the instance with new T() on first read; Touch does the same without returning
        /// it.
        /// </summary>
        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new T();
                }
                return _instance;
            }
        }

        public static void Touch()
        {
            if (_instance == null)
            {
                _instance = new T();
            }
        }
        #endregion

        #region 消息派发
        protected Dictionary<string, MessageProcess> mMsgProcesses = new Dictionary<string, MessageProcess>();


        public delegate void MessageProcess(string[] args);
        

        /// <summary>
        /// A name with no registered handler only logs a warning, and its arguments are dropped.
        /// </summary>
        protected virtual void V_doMessageProcess(string msg, string[] args)
        {
            if (mMsgProcesses.ContainsKey(msg))
            {
                mMsgProcesses[msg](args);
            }
            else
            {
                UnityEngine.Debug.LogWarningFormat("Missing message processor : " + msg);
            }
        }
          public delegate void dEventProcess(string[] args); // 用于传递的callback方法
        public delegate void dEventProcessWithArgs(int status, string[] args); // 用于传递的callback方法
        /// <summary>
        /// Public entry that defers to the virtual, so subclasses can change the lookup.
        /// </summary>
        public void DoMessageProcess(string msg, string[] args)
        {
              V_doMessageProcess(msg, args);
        }
        #endregion

    }
}
