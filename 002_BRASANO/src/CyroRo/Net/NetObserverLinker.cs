/*
 * Lets a derived class subscribe to one or more reply observers under one callback name built from
 * its own ToString text, so every notification from them lands in onNetReplySubjectNotify. Each
 * observer is kept in a list so ObserverLinker_Destroy can detach that same name from each one and
 * empty the list, which is meant to be called as the object is destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static CyroRo.Net.MISANORObserver;
using UnityEngine;

namespace CyroRo.Net
{
    public abstract class NetObserverLinker
    {
        private string _obsrv_cb_name = "";
        protected abstract void onNetReplySubjectNotify(MISANORSubject subject, eSubjectKind notifyKind, ArrayList args);

        protected virtual void V_onNetReplySubjectNotify(MISANORSubject subject, eSubjectKind notifyKind, ArrayList args)
        {
            Debug.LogWarning(string.Format("{0}, not override virtual function", this));
        }

        protected void attachNetReplyObserver(NetReplyObserver observer)
        {
            if (this._obsrv_cb_name.Length == 0)
            {
                // The name comes from ToString, so two linkers with the same text would share a
                // name; the observer's AttachOpCb then rejects the second with a warning and keeps
                // the first.
                this._obsrv_cb_name = string.Format("{0}_cbOp_NguiBridge", this);
            }

            if (_obsrv.Contains(observer) == false)
            {
                _obsrv.Add(observer);
                // 固定callback function, 只建構一次
                observer.AttachOpCb(_obsrv_cb_name, new cbOpUpdate((subject, notifyKind, args) =>
                {
                    onNetReplySubjectNotify(subject, notifyKind, args);
                }));
            }
            else
            {
                Debug.LogWarning("attach observer duplicate, Observer = " + observer);
            }
        }

        /**
         * @brief 釋放所有伺服器消息事件監聽, 一般使用上會配合 OnDestroy() 呼叫
         *
         */
        protected void ObserverLinker_Destroy()
        {
            this._obsrv.ForEach(obs =>
            {
                obs.DetachOpCb(this._obsrv_cb_name);
            });
            // Clearing lets the same observers be attached again later.
            this._obsrv.Clear();
        }

        // EVENT: 伺服器消息事件監聽實踐之集合列
        private List<NetReplyObserver> _obsrv = new List<NetReplyObserver>();
    }
}
