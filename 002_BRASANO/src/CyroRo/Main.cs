/*
 * Unity behaviour base that owns one NetMgr, advances it every frame and turns network reply
 * notifications into JsonData callbacks for subclasses. Awake records the instance in a static
 * field, creates the NetMgr, installs the reply subject maker and attaches the observers of eight
 * reply subjects under one callback key. Only after that does it call the subclass's V_Awake.
 * Every notification lands in onNetReplySubjectNotify, which copies the positional args into a
 * JsonData and calls the matching virtual handler. The base handlers only log a warning, so a
 * subclass overrides the ones it needs, and ObserverLinker_Destroy detaches everything attached
 * here.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using LitJson;

using CyroRo.Net;

using ZalroTro.Command.Reply;
using ZalroTro.Command.Reply.Resolver;
using CyroRo.Utils;
using CyroRo.Config;


// 繼承NetLibBehaviour，實現跟Mars User相關的功能。其中一部份是要當作Mars Global Proxy使用下去操作，會藉由API暴露的方式呈現功能,
// 因此要實現跟Mars Global Proxy溝通時的需求均在此宣告並實現

namespace CyroRo
{
    /// <summary>
    /// Subclasses must supply V_Awake and V_ServerMaintainShow and may override the reply handlers.
    /// </summary>
    public abstract class Main : NetLibBehaviour
    {


        /// <summary>
        /// Null until some instance's Awake runs; if several instances wake, InnerStaticInstance
        /// returns the last one to wake.
        /// </summary>
        static Main _inner_static_instance = null;

        //----------------------------------
        // Net
        //----------------------------------
        private NetMgr _netMgr;
        public NetMgr NetMgr { get { return _netMgr; } }

        //----------------------------------
        // Mono
        //----------------------------------

        void Awake(){

            _inner_static_instance = this;

            // The manager is handed this behaviour; Update calls its tick once per frame.
            _netMgr = new NetMgr ( this);

            // Installed ahead of the GetReplySubject lookups below.
            NetReplyCollect.ReplySubjectMakerCb = ReplySubjectMaker.make;

            //----------------------------------
            // 註冊各種 NetReplyObserver    
            //----------------------------------     

			attachNetReplyObserver( NetReplyCollect.GetReplySubject(eNetCmd_Shared.RequestHashedAccountId_reply).observer);
            attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.SimulateToken_reply).observer);
            attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.Login_reply).observer);
            attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.ServiceError_reply).observer);
            attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.SendLogToClient).observer);
            attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.RequestBindPlatform_reply).observer);
            attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.ModifyPlayerIdPassword_reply).observer);
            attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.RequestSetNickname_reply).observer);
            // Runs after the NetMgr, the static instance and the observers are in place, so
            // subclass setup can use all three.
            V_Awake();
        }

        protected abstract void V_Awake();

        //----------------------------------
        // Generate Project Unity Object 實作
        //----------------------------------
        #region Reply function events

        protected virtual void onServerErrReply(JsonData jd) {
            // The base behaviour only logs the reply; the JsonData here carries just error_code.
            Debug.LogWarning(string.Format("\"onServerErrReply\" doesn't implement yet!, reply: {0}",jd.ToJson()));
        }

        protected virtual void onLoginReply(JsonData jd)
        {
            Debug.LogWarning(string.Format("\"onLoginReply\" doesn't implement yet!, reply: {0}", jd.ToJson()));
        }

        protected virtual void onBindPlatformReply(JsonData jd)
        {
            Debug.LogWarning(string.Format("\"onBindPlatformReply\" doesn't implement yet!, reply: {0}", jd.ToJson()));
        }

        protected virtual void onModifyPlayerIdPasswordReply(JsonData jd)
        {
            Debug.LogWarning(string.Format("\"onModifyPlayerIdPasswordReply\" doesn't implement yet!, reply: {0}", jd.ToJson()));
        }

        protected virtual void onRequestHashedAccountIdErrorReply(JsonData jd)
        {
            Debug.LogWarning(string.Format("\"onRequestHashedAccountIdBySnsReply\" doesn't implement yet!, reply: {0}", jd.ToJson()));
        }

		protected virtual void onRequestSetNicknameReply(JsonData jd){
			Debug.LogWarning(string.Format("\"onRequestSetNicknameReply\" doesn't implement yet!, reply: {0}", jd.ToJson()));
		}

        #endregion


        //----------------------------------
        // protected 函式
        //----------------------------------
        void Update()
        {
            // In Unity, Awake runs before Update, so _netMgr is already set here.
            _netMgr.tick();
        }
        /// <summary>
        /// Records every observer attached through attachNetReplyObserver, so duplicates can be
        /// refused and ObserverLinker_Destroy can detach them all.
        /// </summary>
        private List<NetReplyObserver> _obsrv = new List<NetReplyObserver>();  // 生出來的 ujs , 用此做管理。   
       
        /// <summary>
        /// 如果需要Proxy中的 NetMgr 回應 , 則要實做添加相關的觀察者。
        /// </summary>
        /// <param name="ujObsrv">Uj observer.</param>
        protected void attachNetReplyObserver(NetReplyObserver ujObsrv)
        {

            // A second attach of the same observer only logs a warning, so the callback is never
            // registered twice.
            if (!_obsrv.Contains(ujObsrv))
            {
                _obsrv.Add(ujObsrv);
                // This key must match the one ObserverLinker_Destroy passes to DetachOpCb.
                ujObsrv.AttachOpCb("NetMainObserver",onNetReplySubjectNotify );
            }
            else {
                Debug.LogWarning("attach observer duplicate, ujObserver = " + ujObsrv);
            }
        }
        protected void ObserverLinker_Destroy()
        {
            _obsrv.ForEach(ujobs => 
                { 
                    ujobs.DetachOpCb("NetMainObserver"); 
                }
            );
            // Clearing the list lets the same observers be attached again later.
            _obsrv.Clear();
        }

        protected void onNetReplySubjectNotify(MISANORSubject suject, eSubjectKind notifyKind, ArrayList args)
        {
            // Kinds with no branch below are ignored. Args are positional, and each (int) cast
            // throws InvalidCastException if the boxed value at that index is not an int.
            if (notifyKind == eSubjectKind.serv_err)
            {

                int error_code = (int)args[0];

                JsonData jd = new JsonData();
                jd["error_code"] = error_code;

                this.onServerErrReply(jd);
            }
            /////////////////////////////////////////////////////
            //    登入、綁定平台、重設密碼完成，改成透過 Proxy 統一分派
            /////////////////////////////////////////////////////
            else if (notifyKind == eSubjectKind.login)
            {
                // args(player_info)        
                JsonData jd = new JsonData();

                // Login args are not read; the handler gets an empty JsonData.
                onLoginReply(jd);
            }
            else if (notifyKind == eSubjectKind.bind_sns)
            {
                // args(player_info)        
                JsonData jd = new JsonData();
                jd["result"] = (int)args[0];

                onBindPlatformReply(jd);
            }
            else if (notifyKind == eSubjectKind.modifyPlayerIdPwd)
            {
                JsonData jd = new JsonData();
                jd["result"] = (int)args[0];

                // Example: args {0, "xyz"} gives {"result":0,"password":"xyz"}. For result
                // 0x0000A02C, args[1] must be a boxed int and becomes code; any other result
                // carries only result.
                if ((int)args[0] == 0)
                {
                    jd["password"] = args[1].ToString();
                }
                else if ((int)args[0] == 0x0000A02C)
                {
                    jd["code"] = (int)args[1];
                }
                // Called for every result, after the optional fields are added.
                onModifyPlayerIdPasswordReply(jd);
            }
			//設定玩家暱稱
			else if (notifyKind == eSubjectKind.request_set_nickname_reply)
			{
				JsonData jd = new JsonData();
				// Only the result code is forwarded; further args are ignored.
				jd["result"] = (int)args[0];
				this.onRequestSetNicknameReply(jd);
			}
        }

		public void ServerMaintainShow(){
			// Public entry that just forwards to the subclass's V_ServerMaintainShow.
			V_ServerMaintainShow ();
		}

		protected abstract void V_ServerMaintainShow ();
        /// <summary>
        /// 建立 Mars Global Proxy 的  Main 單體類別。
        /// </summary>
        public static Main InnerStaticInstance { get { return _inner_static_instance; } }
    }
}
