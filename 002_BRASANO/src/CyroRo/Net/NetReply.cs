/*
 * Base types for network replies: each NetReplyBase creates one NetReplyObserver when constructed,
 * passes it to attachObserver, exposes it through observer, and leaves subclasses to handle the
 * parsed JSON in OnNetReply.
 */
using UnityEngine;
using LitJson;

namespace CyroRo.Net
{
    /// <summary>
    /// 主题基类
    /// </summary>
    public abstract class NetReplySubject : MISANORSubject
    {
        protected NetReplySubject() { }
    }

    /// <summary>
	/// 观察者基类
	/// </summary>
	public class NetReplyObserver : MISANORObserver
	{
		public NetReplyObserver()
		{}
	}

    public abstract class NetReplyBase : NetReplySubject
    {
        protected NetReplyObserver _observer = null;
        
        public NetReplyBase()
        {
			_observer = new NetReplyObserver ();
            attachObserver(_observer);            
        }

        public NetReplyObserver observer
        {
            get
            {
                return _observer;
            }
        }

		public abstract void OnNetReply(JsonData obj);
    }
}
