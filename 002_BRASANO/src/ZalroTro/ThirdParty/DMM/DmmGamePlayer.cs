/*
 * Connects the game client to a PC game platform's SDK for login, token refresh, purchases and
 * balance queries. On the Windows player the constructor loads the viewer ID and tokens from the
 * SDK launch arguments, and `Init` must then supply the app ID, because every request checks
 * `isInit` and is silently dropped until it passes. Login goes through the login manager, while
 * the other actions go through `innerSendBatchCmd`, which stamps on the app ID and credentials.
 * Replies arrive under command 301 in `OnNetReply`, which stores any new token and accept time and
 * then hands the result to the static delegates.
 */
using IFix.Core;
using CyroRo.Net;
using ZalroTro.Command;
using ZalroTro.Command.Extended;
using LitJson;
using ZalroTro.Platform;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ZalroTro.ThirdParty.DMM
{
    public class DMMGamePlayer : NetReplyBase
    {

        /// <summary>
        /// Expiry window added to the last token accept time: 60 * 60 * 2 = 7200.
        /// </summary>
        public const int DMM_TOKEN_EXPIRED_SEC = 60 * 60 * 2;

        private static DMMGamePlayer mInstance = null;
        /// <summary>
        /// Lazily creates one shared instance on first call. The constructor stays public, and
        /// every construction registers its own reply handler.
        /// </summary>
        public static DMMGamePlayer Instance()
        {
            if (mInstance == null)
            {
                mInstance = new DMMGamePlayer();
            }
            return mInstance;
        }

        private bool _init;

        public string ViewerID { get; private set; }
        public string OneTimeToken { get; private set; }
        public string AccessToken { get; private set; }

        /// <summary>
        /// Adds the expiry constant to the last token accept time and subtracts the current UTC
        /// tick count, clamping at zero. Zero means expired to `isTokenExpeired`, and it stays zero
        /// until a login or token-update reply sets `_lastTokenAcceptTime`.
        /// </summary>
        public long OneTimeTokenValidTime { get {

                long validTimeTicks = _lastTokenAcceptTime + DMM_TOKEN_EXPIRED_SEC - DateTime.UtcNow.Ticks;
                if (validTimeTicks < 0) validTimeTicks = 0;
                return validTimeTicks;
            } }

        public string AppId { get; private set; }
        private NetGameApiSdkArgsModel _dmmSdkArgsModel;
        private  long _lastRequestAcceptTime;
        private  long _lastTokenAcceptTime;

        public DMMGamePlayer()
        {
            ViewerID = "";
            OneTimeToken = "";
            AccessToken = "";
            // Registers this object to receive replies tagged 301, which `OnNetReply` checks
            // again.
            NetReplyCollect.AddSubjectReply(301, this);
            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                _dmmSdkArgsModel = NetGameApiSdkArgsModel.Load();
                // When the load fails, the three credentials stay empty and `isInit` keeps
                // returning false on the Windows player.
                if (_dmmSdkArgsModel == null)
                {
                    Debug.LogWarning("Parameter read failed..");
                    return;
                }
                AccessToken = _dmmSdkArgsModel.AccessToken;
                ViewerID = _dmmSdkArgsModel.ViewerId;
                OneTimeToken = _dmmSdkArgsModel.OnetimeToken;
            }
        }

        public void Init(string appId)
        {
            AppId = appId;
            _init = true;
        }
        /// <summary>
        /// Gate for every outgoing request. It checks, in order, that the SDK arguments loaded
        /// (Windows player only), that `Init` supplied a non-empty app ID, and that a viewer ID and
        /// one-time token are present.
        /// </summary>
        public bool isInit()
        {

            if (Application.platform == RuntimePlatform.WindowsPlayer && _dmmSdkArgsModel == null)
            {
                Debug.LogWarning("Parameter read failed..");
                return false;
            }
            if (string.IsNullOrEmpty(AppId) || !_init )
            {
                Debug.LogWarning("AppId not found!!!");
                return false;
            }

            if (string.IsNullOrEmpty(ViewerID) || string.IsNullOrEmpty(OneTimeToken))
            {
                Debug.LogWarning("Invalid value!");
                return false;
            }

            return true;
        }
        public bool isTokenExpeired()
        {
            return OneTimeTokenValidTime <= 0;
        }
        public delegate void dEventProcess(int action, int status, JsonData jd);
        /// <summary>
        /// Receives every successful reply and every failure except status 101. When it is unset,
        /// the reply is only logged.
        /// </summary>
        public static dEventProcess doEventOnNetReply;

        /// <summary>
        /// Receives status 101 failures. When it is set, `doEventOnNetReply` is not called for that
        /// reply.
        /// </summary>
        public static dEventProcess doEventTokenExpired;

        [IDTag(1)]
        public void requestLogin()
        {
            requestLogin(ViewerID, OneTimeToken);
        }
        [IDTag(0)]
        public void requestLogin(string viewer_id, string onetime_token)
        {
            if (!isInit())
            {
                return;
            }

            ViewerID = viewer_id;
            OneTimeToken = onetime_token;

            // Joins the values with pipes, for example "a|v|t" for app "a", viewer "v" and token
            // "t".
            var data = AppId + "|" + viewer_id + "|" + onetime_token;
            CyroRo.Login.LoginManager.RequestHashedAccountIdBySnsV2(CyroRo.Login.PlatformDefinition.DmmGamePlayer, data);
        }


        public void requestUpdateToken()
        {
            var action = PROTOCOL_DMM_ACTION_UPDTAE_TOKEN;

            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict["action"] = action.ToString();
            innerSendBatchCmd(eNetCmd_Extended.DmmAction, dict);
        }

        /// <summary>
        /// 发送购买请求
        /// </summary>
        /// <param name="itemID">项目ID</param>
        /// <param name="itemName">项目名称</param>
        /// <param name="unitPrice">单价</param>
        /// <param name="quantity">数量</param>
        [IDTag(0)]
        public void requestPayment(string itemID, string itemName, int unitPrice, int quantity)
        {
            var action = PROTOCOL_DMM_ACTION_PURCHASE;

            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict["action"] = action.ToString();
            dict["itemId"] = itemID;
            dict["itemName"] = itemName;
            dict["unitPrice"] = unitPrice.ToString();
            dict["quantity"] = quantity.ToString();
            innerSendBatchCmd(eNetCmd_Extended.DmmAction, dict);
        }

        [IDTag(1)]
        public void requestPayment(int designID)
        {
            var action = PROTOCOL_DMM_ACTION_PURCHASE;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict["action"] = action.ToString();
            dict["designID"] = designID.ToString();
            innerSendBatchCmd(eNetCmd_Extended.DmmAction, dict);
        }

        public void requestGetPoint()
        {
            var action = PROTOCOL_DMM_ACTION_GET_POINT;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict["action"] = action.ToString();
            innerSendBatchCmd(eNetCmd_Extended.DmmAction, dict);
        }

        public void requestGetChip()
        {
            var action = PROTOCOL_DMM_ACTION_GET_CHIP;

            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict["action"] = action.ToString();
            innerSendBatchCmd(eNetCmd_Extended.DmmAction, dict);
        }

        public void requestCoordination()
        {
            var action = PROTOCOL_DMM_ACTION_GET_COORDINATION;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict["action"] = action.ToString();
            innerSendBatchCmd(eNetCmd_Extended.DmmAction, dict);
        }

        /// <summary>
        /// Shared send path for all non-login actions. It returns quietly if `isInit` fails.
        /// </summary>
        private void innerSendBatchCmd(eNetCmd_Extended cmd, Dictionary<string, string> dataDic)
        {
            if (!isInit())
            {
                return;
            }
            if(dataDic == null)
            {
                // A null dictionary becomes an empty one, so the request still carries the
                // credential fields.
                dataDic = new Dictionary<string, string>();
            }

            // These keys always overwrite any caller-supplied entries of the same name.
            dataDic["appId"] = AppId;
            dataDic["viewer_id"] = ViewerID;
            dataDic["onetime_token"] = OneTimeToken;
            MarsCmdManager.Instance().SendBatchCmd(cmd, dataDic);
        }

        public override void OnNetReply(JsonData jd)
        {
            Debug.Log(string.Format("DmmActionReply::OnNetReply {0}", jd.ToJson()));

            int cmd = (int)jd["reply"];
            if (cmd != 301)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }
            // `status` 0 means success. The non-zero values handled here are 101, which goes to
            // the token-expired delegate, and everything else, which goes to the normal reply
            // delegate.
            int status = (int)jd["status"];
            int action = (int)jd["action"];
            if (status == 0)
            {
                if (jd.Contains("onetime_token"))
                {
                    OneTimeToken = (string)jd["onetime_token"];
                }

                // The accept time is read as an Int or a Long. Any other JSON type leaves
                // `_lastRequestAcceptTime` unchanged, although the token accept time is still
                // copied from it below.
                if (jd.Contains("accept_time"))
                {
                    if(jd["accept_time"].GetJsonType() == JsonType.Int )
                        _lastRequestAcceptTime = (int)jd["accept_time"];
                    if (jd["accept_time"].GetJsonType() == JsonType.Long)
                        _lastRequestAcceptTime = (long)jd["accept_time"];

                    // Only login and token-update replies restart the token expiry window. Other
                    // actions record the request time alone.
                    if (action == PROTOCOL_DMM_ACTION_LOGIN || action == PROTOCOL_DMM_ACTION_UPDTAE_TOKEN)
                        _lastTokenAcceptTime = _lastRequestAcceptTime;

                }
                if (action == PROTOCOL_DMM_ACTION_PURCHASE)    //Update OrderList
                {
                    // A successful purchase triggers a refresh of the platform order list.
                    TelvezaPlatform.Instance().RequestUJOrderList();
                }

            }
            else
            {
                Debug.LogError("DmmActionReply Action=" + action + " failed");
                // Status 101 is routed to the token-expired delegate and returns early, whether or
                // not that delegate is set.
                if (status == 101)
                {
                    if (doEventTokenExpired != null)
                    {   
                        doEventTokenExpired(action, status, jd);
                        return;
                    }
                    else
                    {
                        Debug.LogWarning(string.Format("doEventTokenExpired doesn't implement yet!, reply: {0}", jd.ToJson()));
                        return;
                    }
                }
            }

            // Reached by successful replies and by failures other than 101.
            if (doEventOnNetReply != null)
            {
                doEventOnNetReply(action, status, jd);
            }
            else
            {
                Debug.LogWarning(string.Format("doEventOnNetReply doesn't implement yet!, reply: {0}", jd.ToJson()));
            }
        }

        /// <summary>
        /// Action codes written into the "action" field of requests and read back from replies.
        /// Login (1) is only matched in replies, since login itself is sent through the login
        /// manager.
        /// </summary>
        public const int PROTOCOL_DMM_ACTION_LOGIN = 1;
        public const int PROTOCOL_DMM_ACTION_PURCHASE = 2;
        public const int PROTOCOL_DMM_ACTION_UPDTAE_TOKEN = 3;
        public const int PROTOCOL_DMM_ACTION_GET_POINT = 4;
        public const int PROTOCOL_DMM_ACTION_GET_CHIP = 5;
        public const int PROTOCOL_DMM_ACTION_GET_COORDINATION = 6;
    }
}
