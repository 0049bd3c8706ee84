/*
 * Abstract base for platform integrations, where each public method forwards to a protected
 * virtual hook that subclasses override; the defaults log a warning for messages, report not
 * bound, and ignore login.
 */
using UnityEngine;

namespace ZalroTro.Platform
{
    public abstract class BasePlatform
    {
        protected virtual void V_doMessageProcess(string msg, string[] args) {
            Debug.LogWarningFormat("You must override V_doMessageProcess in subclass..");
        }

        public void DoMessageProcess(string msg, string[] args) {
            V_doMessageProcess(msg, args);
        }

        protected virtual bool V_IsBind() {
            return false;
        }

        // 是否绑定
        public bool IsBind() {
            return V_IsBind();
        }

        protected virtual void V_Login(params object[] args) {
            return;
        }

        public void DoLogin(params object[] args) {
            V_Login(args);
        }
    }
}
