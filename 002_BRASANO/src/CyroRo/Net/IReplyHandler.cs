/*
 * Base type for objects that receive network replies: subclasses must implement OnNetReply, while
 * the network-error hook returns false and the service-error hook does nothing unless overridden.
 * replyCmd holds a command id for callers to set and read.
 */
using UnityEngine;

using LitJson;

namespace CyroRo.Net
{
	public abstract class IReplyHandler
	{
	    private eNetCmd _replyCmd;
	    public eNetCmd replyCmd
	    {
	        set
	        {
	            _replyCmd = value;
	        }

	        get
	        {
	            return _replyCmd;
	        }

	    }
	    //login 分platform currency, so override here
	    public virtual bool OnNetworkError(NetErrorType errorType, string msg)
	    {
		    return false;
	    }

        public virtual void OnServiceErrorReply(int error_code)
        {

        }

	    public abstract void OnNetReply(JsonData jd);
	}
}
