/*
 * Handles web service replies after checking the reply code against WEB_SERVICE_ACTION. Action 1
 * with status 0 stores the returned token and then pushes the web service. Action 2 with status 0
 * clears the token. Failing statuses and other actions change nothing.
 */
using ZalroTro;
using LitJson;
using ZalroTro.WebServiceAction;
using UnityEngine;

namespace ZalroTro.Command.Reply
{
    public class WebServiceActionReply : CyroRo.Net.NetReplyBase
    {
        public override void OnNetReply(JsonData jd)
        {
            if ((int)jd["reply"] != (int)ZalroTro.Command.Extended.eNetCmd_Extended.WEB_SERVICE_ACTION)
            {
                Debug.LogError(
                    string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }
            int status = (int)jd["status"];
            int action = (int)jd["action"];
            if (action == 1)
            {
                if(status == 0)
                {
                    // The token is stored before PushWebService runs, so the push sees the new
                    // token.
                    WebServiceManager.getInstance().SetToken(jd["token"]?.ToString() ?? "");
                    WebServiceManager.getInstance().PushWebService();
                }
            }
            else if (action == 2)
            {
                if (status == 0)
                {
                    WebServiceManager.getInstance().SetToken("");
                }
            }
        }
    }
}
