/*
 * Handles BILLING_ACTION replies. After the reply code and status checks, only the GET_ORDER_LIST
 * action is acted on, and it forwards orderListCount to TelvezaPlatform.
 */
using CyroRo.Net;
using LitJson;
using System;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
    /// <summary>
    /// 交易查询、发送 回应
    /// </summary>
    public class BillingActionV2Reply : NetReplyBase
    {
        /// <summary>
        /// 指令回应
        /// </summary>
        override public void OnNetReply(JsonData jd)
        {
            Debug.Log(string.Format("BillingActionV2Reply::OnNetReply {0}", jd.ToJson()));
			if ((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.BILLING_ACTION)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            int status = (int)jd["status"];
            // Both status and action are read before the success check, so both fields must be
            // present even in a failed reply.
            int action = (int)jd["action"];

            
            // A failed status logs the action number and stops, whatever the action is.
            if ( status != (int)ZalroTro.Net.Capnp_ReplyStatus.SUCCEEDED )
            {
                Debug.LogError( "BillingActionV2Reply Action=" + action + " failed" );
                return;
            }

            // A successful reply for any other action is accepted with no further work.
            if ( action == (int)ZalroTro.Net.Capnp_BillingAction_v2.GET_ORDER_LIST ) 
            {
				// 取得error transaction 的誇張次數
				int orderListCount = (int)jd ["orderListCount"];
				Platform.TelvezaPlatform.Instance().ProcessUJOrderListCount( orderListCount );
            }
        }

    }
}
