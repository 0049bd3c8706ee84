/*
 * Connects the game to an external login and billing SDK and to the login server. DoSystemInit
 * stores the instance, starts SDK init, hooks SDK, web-page and notification callbacks, and sets
 * the SDK language. Login, server-list and character-info calls POST protobuf bodies through the
 * one static _request slot, and results go to the authentication window as UI events. A
 * server-list reply that parses, or that throws while being handled, leads straight into the
 * character-info request. Billing orders use the separate _billingRequest slot. Purchase helpers,
 * browser registration and the notification state all rely on DoSystemInit having run first.
 */
using UnityEngine;
using System.Collections.Generic;
using ZalroTro;
using ZalroTro.Platform;
using ZalroTro.Notification;
using Game.Chat;
using Game.Protobuf.ZalroTro;
using Google.Protobuf;
using Main;
using MainScript.UIFramework;
using CyroRo.PageManager;
using System;
using ZenFulcrum.EmbeddedBrowser;
using Newtonsoft.Json;
using CyroRo;
using UIFramework;
using Utility.Log;

/// <summary>
/// Game-side bridge to the ZalroTro. Login, server list and character info share the single
/// _request slot, so only one of those calls is in flight at a time. Billing orders use their own
/// _billingRequest slot.
/// </summary>
public class MarsSystem : ISubClientSystem
{
    /// <summary>
    /// Set in DoSystemInit. Static entry points that need instance state go through it:
    /// InitInAppPurchase and IsPurchaseValid check it for null, but RegisterBrowserFunction
    /// dereferences it directly.
    /// </summary>
    private static MarsSystem _instance = null;

    /// <summary>
    /// A non-null value means a login-server call is in flight. OnMarsLoginSuccess and
    /// OnMarsClearUserInfo return early while it is set. Every result handler nulls it in its
    /// finally block. RequestServerList and RequestCharacterInfo assign it without checking what it
    /// already holds.
    /// </summary>
    private static UnityEngine.Networking.UnityWebRequest _request = null;
    /// <summary>
    /// Non-null from the moment SendBillingOrderRequest creates it until OnSendBillingOrderResult
    /// runs. That callback also fires when the 10-second timeout expires, so the slot cannot stay
    /// blocked by a request that hangs.
    /// </summary>
    private static UnityEngine.Networking.UnityWebRequest _billingRequest = null;

    private const string GOOGLE_APP_RSA_KEY = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

    private const string TEST_PURCHASE_TOKEN = "_tSetiTemMalLtIgS";// 測試的購買token

    /// <summary>
    /// Only InitInAppPurchase assigns this, and only to true, so purchase initialisation happens at
    /// most once per instance.
    /// </summary>
    private bool _isPurchaseInit = false;

    /// <summary>
    /// Gates DoPurchase and the product getters. It is false both before DoSystemInit and before
    /// InitInAppPurchase.
    /// </summary>
    static bool IsPurchaseValid
    {
        get { return _instance != null && _instance._isPurchaseInit; }
    }

    /// <summary>
    /// Always empty. The numeric player id used in requests comes from GetPlayerId instead.
    /// </summary>
    public static string MarsPlayerId { get { return string.Empty; } }

    /// <summary>
    /// _instance is assigned before anything else, so callbacks and static helpers reached during
    /// the later steps already find it. Notification setup comes after callback registration, and
    /// the SDK language is taken from the current FormSystem.Type.
    /// </summary>
    protected override void DoSystemInit(object initData)
    {
        _instance = this;

        StartCoroutine(MISANOR_Main.InitMSDKWithOS(3));

        //註冊 委派觸發
        RegistCallbacks();

        InitNotification();

        SetMarsLanguage(FormSystem.Type);
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    /// <summary>
    /// This is Unity's pause message. Only a resume (pause false) can trigger the permission
    /// request, and only after the "PassTutorial" pref is true. _permissionAsked is shared with
    /// InitNotification, so whichever of the two reaches the request first is the only one that
    /// makes it.
    /// </summary>
    void OnApplicationPause(bool pause)
    {
        if (_permissionAsked || pause)
        {
            return;
        }

        bool confirmed = PrefsDefine.GetBool("PassTutorial", false);
        if (!confirmed)
        {
            return;
        }

        // The flag is set before the request, so a second resume during the request does not ask
        // again.
        _permissionAsked = true;
        RequestNotificationPermission();
    }

    public static void Permission()
    {
    }

    //外部通知我流程跑到那
    public void RegistCallbacks()
    {
        //Mars Login Menu SDK Success
        MarsPlatform.doMsgProcessDelegateSuccess = new MarsPlatform.dMsgProcess(OnMarsLoginSuccess);
        //Mars Login Menu SDK Fail
        MarsPlatform.doMsgProcessDelegateError = new MarsPlatform.dMsgProcess(OnMarsDelegateError);
        //Mars Login Menu SDK NetError 
        MarsPlatform.doMsgProcessDelegateNetError = new MarsPlatform.dMsgProcess(OnMarsNetError);
        //Mars Login Menu SDK User Info Clear
        MarsPlatform.doMsgProcessDelegateClearUserInfo = new MarsPlatform.dMsgProcess(OnMarsClearUserInfo);
        //Mars Login Menu SDK LoginView Closed
        MarsPlatform.doMsgProcessLoginViewClose = new MarsPlatform.dMsgProcess(OnLoginViewClose);
        //Mars Login Menu SDK Show message from Mars server
        MarsPlatform.doMsgProcessShowMessage = new MarsPlatform.dMsgProcess(doMsgProcessShowMessage);
        //FB SDK Fail
        FacebookPlatform.doMsgProcessCallbackOnError = new FacebookPlatform.dMsgProcess(OnFacebookProcessError);

        //Login成功
        ApplePlatform.doAppleEventSIWASucceeded = new ApplePlatform.dEventProcess(OnSIWASucceeded);
        //初始化成功
        MarsPlatform.doMsgProcessInitMSDKCompleted = new MarsPlatform.dMsgProcess(DoInitMSDKCompleted);
        //初始化失敗
        MarsPlatform.doMsgProcessInitMSDKFailed = new MarsPlatform.dMsgProcess(DoInitMSDKFailed);

        CommonUtility.Debug.Log("RegistCallbacks InitInAppPurchase", LogTagEx.MarsSystem);
        CommonUtility.Debug.Log("RegistCallbacks DoInAppPurchase", LogTagEx.MarsSystem);

        //商城相關
        TelvezaPlatform.doUJEventRequestGold = new TelvezaPlatform.dEventProcess(OnRequestCommodities);
        //Local WebPage  Open
        MISANORLocalWebPageManager.doLocalWebPageOpen = new MISANORLocalWebPageManager.dEventProcess(DoLocalWebPageOpen);
        //Local WebPage  Refresh
        MISANORLocalWebPageManager.doLocalWebPageRefresh = new MISANORLocalWebPageManager.dEventProcess(DoLocalWebPageRefresh);
        //Local WebPage  Close
        MISANORLocalWebPageManager.doLocalWebPageClose = new MISANORLocalWebPageManager.dEventProcess(DoLocalWebPageClose);
        //Get UJ web page url for third party.
        MarsPlatform.doMsgProcessGetUJWebURL = new MarsPlatform.dMsgProcess(DoMsgProcessGetUJWebURL);

    }

    private static NotificationManager _notificationManager;

    // Notification GROUP
    private const string NOTIFY_GROUP_ID = "BRASANO";
    /// <summary>
    /// Gives the channel id "BRASANO_Notify".
    /// </summary>
    private const string NOTIFY_CHANNEL_ID = NOTIFY_GROUP_ID +"_"+ "Notify";

    private const int NeedRemainMilisecond = 5 * 1000;  // NoticeTime

    void InitNotification()
    {
        // The manager is cached statically because IsNotificationEnable, InnerLocalNotification
        // and RequestNotificationPermission use it. Before this runs, IsNotificationEnable reports
        // false.
        _notificationManager = NotificationManager.Instance();

        // Add Notification Callback
        NotificationManager.OnNotificationPermissionAllow += onNotificationAllow;
        NotificationManager.OnNotificationPermissionDontAllow += onNotificationDontAllow;
        NotificationManager.OnNotificationPermissionDenied += onNotificationDenied;
        NotificationManager.OnNotificationPermissionCancel += onNotificationCancel;
        NotificationManager.OnIOSNotificationSettingStatus += onNotificationIOSStatusCallback;

        //初始化Notification(非同步)
        _notificationManager.GetIOSNotificationSettingStatus();

        // This is the same tutorial gate as OnApplicationPause. A player who has already passed
        // the tutorial is asked at startup instead of on the next resume.
        bool confirmed = PrefsDefine.GetBool("PassTutorial", false);
        if (confirmed && !_permissionAsked)
        {
            _permissionAsked = true;
            RequestNotificationPermission();
        }
    }

    void onNotificationAllow()
    {
        CommonUtility.Debug.Log("On Notification Allow", LogTagEx.MarsSystem);

        // Allow and Denied both write true. The pref therefore records that an answer was given,
        // not which answer.
        PrefsDefine.SetBool("Notification_Answer", true);
    }

    void onNotificationDontAllow()
    {
        CommonUtility.Debug.Log("On Notification Dont Allow", LogTagEx.MarsSystem);
    }

    void onNotificationDenied()
    {
        CommonUtility.Debug.Log("On Notification Denied", LogTagEx.MarsSystem);

        PrefsDefine.SetBool("Notification_Answer", true);
    }

    void onNotificationCancel()
    {
        CommonUtility.Debug.Log("On Notification Cancel", LogTagEx.MarsSystem);
    }

    void onNotificationIOSStatusCallback(string status)
    {
        CommonUtility.Debug.Log("IOS Status: " + status, LogTagEx.MarsSystem);
    }

    // Request ServerList
    public static void RequestServerList()
    {
        // With no login URL, only the failure event is sent and _request is left untouched.
        string url = LoginSystem.GetLoginServerURL();
        if (string.IsNullOrEmpty(url))
        {
            UISystem.SendUIEvent("WndForm_Authentication", UIEventID.RequestServerListLoginURLEmpty);
            return;
        }
        // The endpoint is formed by plain concatenation, so the login URL must already end with
        // its path separator.
        _request = new UnityEngine.Networking.UnityWebRequest(url + "serverlist", "POST");

        ServerListRequest req = new ServerListRequest();
        req.Timestamp = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(DateTime.UtcNow);
        // PlayerId is sent only in block-server mode and only when the id parses as a long. For
        // example, "12345" becomes 12345, while an empty or non-numeric id leaves the field at its
        // protobuf default.
        if (ClientSystem.GameConfig.ServerSetting.IsBlockServer && long.TryParse(GetPlayerId(),out long playerid))
        {
            req.PlayerId = playerid;
            Debug.Log("RequestServerList PlayerId: "+ req.PlayerId);
        }

        // The body is the raw protobuf encoding, sent as octet-stream. The server replies in the
        // same form, and DownloadHandlerBuffer collects those bytes for parsing.
        _request.uploadHandler = new UnityEngine.Networking.UploadHandlerRaw(req.ToByteArray());
        _request.uploadHandler.contentType = "application/octet-stream";

        _request.downloadHandler = new UnityEngine.Networking.DownloadHandlerBuffer();
        _request.SendWebRequest().completed += OnServerListResult;
    }

    private static void OnServerListResult(UnityEngine.AsyncOperation a)
    {
        try
        {
            Debug.Log("OnServerListResult ");
            if (_request == null)
            {
                Debug.LogError("OnServerListResult _request is null");
                Debug.LogError("沒有伺服器可登入 要檢查是否有開放玩家登入或是都沒有伺服器開放");
                return;
            }

            // Any non-Success result (connection, protocol or data-processing error) sends the
            // failure event. The return still runs the finally block, but it skips the
            // character-info call after the try.
            if (_request.result != UnityEngine.Networking.UnityWebRequest.Result.Success)
            {
                Debug.LogError("OnServerListResult result:" + _request.result);
                UISystem.SendUIEvent("WndForm_Authentication", UIEventID.RequestServerListFailed);
                return;
            }

            // ParseFrom throws on malformed bytes. The catch below only logs that exception, so
            // the UI gets no failure event in that case.
            ServerListReply reply = ServerListReply.Parser.ParseFrom(_request.downloadHandler.data);
            if (ClientSystem.GameConfig.ServerSetting.IsBlockServer)
            {
                //玩家可選擇的Server
                foreach (Game.Protobuf.ZalroTro.ServerInfo info in reply.Servers)
                {
                    // Blocked maps are filtered out by MapId. For example, servers 1, 2 and 3 with
                    // BlockServer {2} add only 1 and 3.
                    if (!reply.BlockServer.Contains(info.MapId))
                    {
                        ClientSystem.GameConfig.ServerInfo.AddServerInfo(info.MapId, info.Host, info.Port, info.Load);
                    }
                }
                ClientSystem.GameConfig.ServerInfo.SetIsBlock();
                // OpenTime is an optional message field that is null when unset, so the open time
                // is stored only when the server sent one.
                if (reply.OpenTime != null)
                {
                    ClientSystem.GameConfig.ServerInfo.SetOpenTime(reply.OpenTime.ToDateTime());
                }
            }
            else
            {
                foreach (Game.Protobuf.ZalroTro.ServerInfo info in reply.Servers)
                {
                    ClientSystem.GameConfig.ServerInfo.AddServerInfo(info.MapId, info.Host, info.Port, info.Load);
                }
            }
            UISystem.SendUIEvent("WndForm_Authentication", UIEventID.RequestServerListSuccess);
        }
        catch (System.Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
        finally
        {
            // The slot is cleared before Dispose, so it is free even if disposal throws.
            var tmp = _request;
            _request = null;
            tmp?.Dispose();
        }
        // This is reached only after a successful parse or a caught exception. The early returns
        // at the null and failed-result checks leave the method before this line.
        RequestCharacterInfo();
    }

    public static void RequestCharacterInfo()
    {
        Debug.Log("RequestCharacterInfo ");

        // No URL check is made here. The request object is created before the player id is
        // validated.
        _request = new UnityEngine.Networking.UnityWebRequest(LoginSystem.GetLoginServerURL() + "characterinfo", "POST");

        CharacterInfoRequest req = new CharacterInfoRequest();
        // If the player id does not parse as a long, the request is disposed and the slot freed.
        // No UI event is sent, so the window hears nothing about character info.
        if (!long.TryParse(GetPlayerId(), out long id))
        {
            var tmp = _request;
            _request = null;
            tmp.Dispose();
            return;
        }
        req.PlayerId = id;
        _request.uploadHandler = new UnityEngine.Networking.UploadHandlerRaw(req.ToByteArray());
        _request.uploadHandler.contentType = "application/octet-stream";

        _request.downloadHandler = new UnityEngine.Networking.DownloadHandlerBuffer();
        _request.SendWebRequest().completed += OnCharacterInfoResult;
    }

    /// <summary>
    /// 角色列表cache
    /// </summary>
    private static void OnCharacterInfoResult(UnityEngine.AsyncOperation a)
    {
        try
        {
            // Unlike OnServerListResult, there is no null check: this relies on _request still
            // holding the request whose completion fired.
            if (_request.result != UnityEngine.Networking.UnityWebRequest.Result.Success)
            {
                Debug.LogError("OnCharacterInfoResult result:" + _request.result);
                UISystem.SendUIEvent("WndForm_Authentication", UIEventID.RequestCharacterInfoFailed);
                return;
            }

            CharacterInfoReply reply = CharacterInfoReply.Parser.ParseFrom(_request.downloadHandler.data);

            // Every character is added before RefreshNowLoginInfo runs, so the refresh sees the
            // complete list.
            foreach (MarsCharacterInfo info in reply.CharacterList)
            {
                ClientSystem.GameConfig.ServerInfo.AddCharacterInfo(info);
            }
            ClientSystem.GameConfig.ServerInfo.RefreshNowLoginInfo();
            UISystem.SendUIEvent("WndForm_Authentication", UIEventID.RequestCharacterInfoSuccess);

            // Returning inside try still runs the finally block, so the request is disposed on
            // success too.
            return;
        }
        catch (System.Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
        finally
        {
            var tmp = _request;
            _request = null;
            tmp.Dispose();
        }
    }

    /// <summary>
    /// args[0] must hold the SDK session id. A second success callback while any login-server call
    /// is pending is dropped by the slot check.
    /// </summary>
    private static void OnMarsLoginSuccess(string[] args)
    {
        CommonUtility.Debug.Log("MarsLoginSuccess", null);

        //需要驗證的話 走驗證 不需要 則同setsucess
        if (_request != null)
            return;

        UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData()
        {
            Flag = LoadingShortFlag.CONNECTING
        });

        // The old login token is cleared before the new login is sent, so nothing uses the stale
        // token while the request is in flight.
        LoginSystem.ResetLoginToken();
        _request = new UnityEngine.Networking.UnityWebRequest(LoginSystem.GetLoginServerURL() + "login", "POST");

        MarsLoginRequest req = new MarsLoginRequest();
        req.SessionId = args[0];
        _request.uploadHandler = new UnityEngine.Networking.UploadHandlerRaw(req.ToByteArray());
        _request.uploadHandler.contentType = "application/octet-stream";

        _request.downloadHandler = new UnityEngine.Networking.DownloadHandlerBuffer();
        _request.SendWebRequest().completed += OnMarsLoginResult;
    }

    //刪除SDK內的緩存資訊 然後重啟遊戲
    private static void OnMarsClearUserInfo(string[] args)
    {
        CommonUtility.Debug.Log("MarsClearUserInfo", LogTagEx.MarsSystem);

        // A clear request that arrives while a login-server call is pending is ignored entirely.
        if (_request != null)
            return;

        CancelAllNotification();
        // The push token is removed before the authentication window is told to go back to login.
        FirebaseSystem.DeleteToken();
        UISystem.SendUIEvent("WndForm_Authentication", UIEventID.OnMarsClearUserInfo); // 0.1 改成 回到Login
    }

    private static void OnMarsLoginResult(UnityEngine.AsyncOperation a)
    {
        try
        {
            // The throw here sends a failed HTTP result through the catch and finally. Control
            // then continues to the shared error handling after the try, which also runs when
            // parsing fails.
            if (_request.result != UnityEngine.Networking.UnityWebRequest.Result.Success)
            {
                //001 connect error
                UISystem.SendUIEvent("WndForm_Authentication", UIEventID.RequestMarsLoginFailed);
                CommonUtility.Debug.LogError("Connect TO:" + _request.url + " Faild", CommonUtility.LogTag.System);
                throw new System.Exception(_request.error);
            }

            CommonUtility.Debug.Log("Connect TO:" + _request.url, CommonUtility.LogTag.System);

            MarsLoginReply reply = MarsLoginReply.Parser.ParseFrom(_request.downloadHandler.data);
            // The session token from the reply is handed to LoginSystem before the success event,
            // so the window already sees the new login state when it reacts.
            LoginSystem.MarsLogin(reply.SessionToken);

            //002 connect success
            UISystem.SendUIEvent("WndForm_Authentication", UIEventID.RequestMarsLoginSuccess);

            CommonUtility.Debug.Log("MarsLoginResult", LogTagEx.MarsSystem);

            // Registration analytics fire only for a newly created account. Each SDK receives one
            // event.
            if (reply.IsNewAccount == true)
            {
                SDKLogEvent.AFSend("af_complete_registration", "", "");

                SDKLogEvent.FBASend("complete_registration", "", "");
            }
            // A successful login returns here, which skips the error handling after the try.
            return;
        }
        catch (System.Exception e)
        {
            CommonUtility.Debug.LogError(e.ToString());
        }
        finally
        {
            var tmp = _request;
            _request = null;
            tmp.Dispose();
        }

        // This is reached only through the catch path. It updates the loading window and shows the
        // response-null error.
        UISystem.SendUIEvent("WndForm_LoadingShort", UIEventID.Connnect);
        Main_ErrorCodeHelper.ShowMessage(Main.Game.Shared.ErrorCode.ErrorCode.System_ResponseNull);
    }

    public static void doMsgProcessShowMessage(string[] args)
    {
        // Expects at least two arguments: a numeric level and the text. int.Parse throws on a
        // non-numeric level. For example, ["4","slow","net"] logs the warning "net: slow". Levels
        // other than 3 to 6 are dropped silently.
        int msgType = int.Parse(args[0]);
        string msgContent = args[1];
        string tag = args.Length > 2 ? args[2] : "";

        msgContent = tag.Length > 0 ? tag + ": " + msgContent : msgContent;
        switch (msgType)
        {
            case 3://error
                UnityEngine.Debug.LogError(msgContent);
                break;
            case 4://warning
                UnityEngine.Debug.LogWarning(msgContent);
                break;
            case 5://info
            case 6://debug
                UnityEngine.Debug.Log(msgContent);
                break;
        }
    }

    public static void InitInAppPurchase(int serverId, ulong characterId, string characterName)
    {
        // This runs once per instance and needs DoSystemInit to have run. The server, character
        // and name arguments are only logged.
        if (_instance == null || _instance._isPurchaseInit)
            return;

        _instance._isPurchaseInit = true;

        CommonUtility.Debug.Log(string.Format("InitInAppPurchase serverId({0}) characterId({1}) characterName({2})", serverId, characterId, characterName), LogTagEx.MarsSystem);
        TelvezaPlatform.Instance().RequestUJOrderList();
        CommonUtility.Debug.Log("InitInAppPurchase TelvezaPlatform", LogTagEx.MarsSystem);

        // An initial billing order is sent right after the order list is requested, using
        // OnRequestCommodities' empty param.
        OnRequestCommodities();
    }

    //送出購買Request 隨後交易伺服器才會觸發購買流程
    public static void DoPurchase(int productId, string extraInformation = "")
    {
        // 0.1 StepResUpdate Login時報錯 暫時Bypass
        if (!IsPurchaseValid)
        {
            return;
        }

        // This is the same in-flight guard as SendBillingOrderRequest, checked here before reading
        // character data, so a purchase made during a pending order is dropped silently.
        if (_billingRequest != null)
            return;

        ulong characterId = ModuleQueryAdapter.CharacterID();

        CommonUtility.Debug.Log(string.Format("DoPurchase characterId({0}) productId({1}) extraInfo({2})", characterId, productId, extraInformation), LogTagEx.MarsSystem);
        // 0.1 港檯相關DeBug完成 切換為訂單Request

        String itemid = productId.ToString();

        // Both branches build the order param as product id plus TEST_PURCHASE_TOKEN. Only the
        // test branch appends "_" and the caller's extra information. For example, productId 101
        // with extra "abc" gives "101" + token + "_abc" in the test branch, while the other branch
        // discards "abc".
        if (ClientSystem.GameConfig.GameSetting.UsingTestPurchaseExtraInformation)
        {
            String TempextraInformation = itemid + TEST_PURCHASE_TOKEN + "_" + extraInformation;
            String marsPlayerId = ModuleQueryAdapter.CharacterName();
            // Here the character id string is sent as the player id. OnRequestCommodities sends
            // GetPlayerId() in that field instead.
            String charId = characterId.ToString();
            SendBillingOrderRequest(charId, characterId, marsPlayerId, TempextraInformation);
        }
        else
        {
            String extraInformation_ = itemid + TEST_PURCHASE_TOKEN;
            String marsPlayerId = ModuleQueryAdapter.CharacterName();
            String charId = characterId.ToString();
            SendBillingOrderRequest(charId, characterId, marsPlayerId, extraInformation_);
        }
    }

    /// <summary>
    /// 取得商品幣別
    /// </summary>
    /// <param name="productId">商品Id</param>
    /// <param name="currency">幣別</param>
    public static void GetProductCurrency(int productId, out string currency)
    {
        // Before purchase init, the out value is set to an empty string so callers always receive
        // an assigned value.
        if (!IsPurchaseValid)
        {
            currency = string.Empty;
            return;
        }

        CommonUtility.Debug.Log(string.Format("GetProductCurrency productId({0})", productId), LogTagEx.MarsSystem);

        String itemid = productId.ToString();

        currency = "TWD";
    }

    /// <summary>
    /// 取得商品價格
    /// </summary>
    /// <param name="productId">商品Id</param>
    /// <param name="price">價格</param>
    public static void GetProductPrice(int productId, out string price)
    {
        if (!IsPurchaseValid)
        {
            price = string.Empty;
            return;
        }

        CommonUtility.Debug.Log(string.Format("GetProductPrice productId({0})", productId), LogTagEx.MarsSystem);

        String itemid = productId.ToString();

        price = "1,000.00";
    }

    /// <summary>
    /// 取得格式價格
    /// </summary>
    /// <param name="productId">商品Id</param>
    /// <param name="formatPrice">格式價格</param>
    public static void GetProductFormatPrice(int productId, out string formatPrice)
    {
        if (!IsPurchaseValid)
        {
            formatPrice = string.Empty;
            return;
        }

        CommonUtility.Debug.Log(string.Format("GetProductFormatPrice productId({0})", productId), LogTagEx.MarsSystem);

        String itemid = productId.ToString();

        formatPrice = "$1,000.00";
    }


    private static void OnInitInAppPurchaseSucceeded()
    {
        CommonUtility.Debug.Log("OnInitInAppPurchaseSucceeded", LogTagEx.MarsSystem);
    }

    private static void OnInitInAppPurchaseFailed()
    {
    }

    private static void OnMissGoogleAccount()
    {
        CommonUtility.Debug.Log("OnMissGoogleAccount", LogTagEx.MarsSystem);
    }

    private static void OnGoogleRSAKeyNotMatch()
    {
        CommonUtility.Debug.Log("OnGoogleRSAKeyNotMatch", LogTagEx.MarsSystem);
    }

    static void OnPurchaseSucceeded()
    {
        CommonUtility.Debug.Log("OnPurchaseSucceeded", LogTagEx.MarsSystem);
    }

    static void OnPurchaseCanceled()
    {
        CommonUtility.Debug.Log("OnPurchaseCanceled", LogTagEx.MarsSystem);
    }

    static void OnPurchaseFailed(string[] args)
    {
        CommonUtility.Debug.Log("OnPurchaseFailed", LogTagEx.MarsSystem);
    }

    public static void RequestCommodities()
    {
        OnRequestCommodities();
    }

    /// <summary>
    /// This is reached from the SDK's gold-request event, RequestCommodities and InitInAppPurchase.
    /// It always sends an empty param and the login player id.
    /// </summary>
    static void OnRequestCommodities()
    {
        ulong characterId = ModuleQueryAdapter.CharacterID();
        string marsPlayerId = ModuleQueryAdapter.CharacterName();
        string itemId = string.Empty;
        String charId = MarsSystem.GetPlayerId();

        CommonUtility.Debug.Log("SendBillingOrderRequest", LogTagEx.MarsSystem);
        SendBillingOrderRequest(charId, characterId, marsPlayerId);
    }

    /*原生驗證收據false*/
    static void OnVerifyFailed(string[] args)
    {
        CommonUtility.Debug.Log("OnVerifyFailed", LogTagEx.MarsSystem);
    }

    //TransactionState == 3 付款失败,重新请求付款
    static void OnVerifyFailedArgs(string[] args)
    {
        CommonUtility.Debug.Log("OnVerifyFailedArgs", LogTagEx.MarsSystem);
    }

    /// <summary>
    /// args[0] is the product (design) id and args[1] the transaction state. If the state is
    /// missing, it stays -1. A non-numeric state makes int.Parse throw before assignment, so the
    /// final log also shows -1.
    /// </summary>
    static void OnPurchaseUpdated(string[] args)
    {
        string designId = "";
        int transactionState = -1/*PaymentTransactionStateFailed*/;

        if (args.Length >= 1)
            designId = args[0];

        try
        {
            if (args.Length > 1)
            {
                transactionState = int.Parse(args[1]);
                switch (transactionState)
                {
                    case 0://PaymentTransactionStatePurchasing
                    case 1://PaymentTransactionStatePurchased ios
                    case 2://PaymentTransactionStateFailed
                        {
                            break;
                        }
                    // State 60 is the only case that records revenue. For example, ["101","60"]
                    // looks up item 101 and, if the table has it, sends its PriceName and Price
                    // with quantity "1" to both analytics SDKs.
                    case 60:
                        if (int.TryParse(designId, out int productId))
                        {
                            var itemmalldata = FormSystem.Table.ItemmallTable.GetData(productId);
                            if (itemmalldata != null)
                            {
                                SDKLogEvent.AFSendRevenue("af_purchase", 
                                    itemmalldata.PriceName,  
                                    itemmalldata.Price.ToString(), 
                                    "1");                       
                                SDKLogEvent.FBASendRevenue("purchase",
                                    itemmalldata.PriceName,
                                    itemmalldata.Price.ToString(),
                                    "1");
                            }
                        }
                        break;
                }
            }
        }
        catch (Exception e)
        {
            CommonUtility.Debug.LogError(e.Message);
        }
        CommonUtility.Debug.Log("handle designId = " + designId + ", state = " + transactionState, LogTagEx.MarsSystem);
    }

    /// <summary>
    /// Each product's id, title and price are logged on its own line after the status.
    /// </summary>
    static void OnQueryInventory(string status, List<UJBillingProduct> ujSkuDetails)
    {
        CommonUtility.Debug.Log("OnQueryInventory status" + status, LogTagEx.MarsSystem);

        foreach (UJBillingProduct product in ujSkuDetails)
        {
            CommonUtility.Debug.Log("ProductId: " + product.GetProductId());
            CommonUtility.Debug.Log("Title: " + product.GetTitle());
            CommonUtility.Debug.Log("Price: " + product.GetPrice());
        }
    }

    /// <summary>
    /// Returns at once while another order is pending. Player id, character id, name and param all
    /// travel in one protobuf body to the "billingorder" endpoint.
    /// </summary>
    static private void SendBillingOrderRequest(String playerId, ulong characterId, string characterName, string param = "")
    {
        if (_billingRequest != null)
            return;

        _billingRequest = new UnityEngine.Networking.UnityWebRequest(LoginSystem.GetLoginServerURL() + "billingorder", "POST");

        BillingOrderRequest req = new BillingOrderRequest();
        req.PlayerId = playerId;
        req.CharacterId = characterId;
        req.CharacterName = characterName;
        req.Param = param;

        _billingRequest.uploadHandler = new UnityEngine.Networking.UploadHandlerRaw(req.ToByteArray());
        _billingRequest.uploadHandler.contentType = "application/octet-stream";

        _billingRequest.downloadHandler = new UnityEngine.Networking.DownloadHandlerBuffer();
        // UnityWebRequest.timeout is in seconds, so an unanswered order fails after 10 seconds and
        // frees the slot through the completion callback.
        _billingRequest.timeout = 10;
        _billingRequest.SendWebRequest().completed += OnSendBillingOrderResult;
    }

    /// <summary>
    /// Only frees and disposes the slot. Neither the result nor the response body is read.
    /// </summary>
    static private void OnSendBillingOrderResult(UnityEngine.AsyncOperation a)
    {
        var tmp = _billingRequest;
        _billingRequest = null;
        tmp.Dispose();
    }

    public static bool IsNotificationEnable()
    {
        if (_notificationManager == null)
        {
            return false;
        }
        return _notificationManager.NotificationAreEnable();
    }

    /// <summary>
    /// Both overloads convert their input to an absolute epoch-millisecond time. For example,
    /// addmilisec 5000 targets now plus 5000 ms.
    /// </summary>
    [IFix.Core.IDTag(1)]
    public static void LocalNotification(int addmilisec, int notifyId, string title, string message)
    {
        InnerLocalNotification(MarsTools.CurrentTimeMillis() + addmilisec, notifyId, title, message);
    }

    [IFix.Core.IDTag(0)]
    public static void LocalNotification(DateTime dateTime, int notifyId, string title, string message)
    {
        InnerLocalNotification(MarsTools.DateTimeToMillis(dateTime), notifyId, title, message);
    }

    public static void CancelTargetNotification(int notifyId = 0, string title = null)
    {
    }

    public static void CancelAllNotification()
    {
    }



    private static void InnerLocalNotification(long unixTimestampMili, int notifyId, string title, string message)
    {
        //wait for user to set 
        if (!_notificationManager.NotificationAreEnable())
        {
            return;
        }
        int remain = (int) (unixTimestampMili - MarsTools.CurrentTimeMillis());
    }


    /// <summary>
    /// Static, and shared by OnApplicationPause and InitNotification so the permission step runs at
    /// most once per process.
    /// </summary>
    private static bool _permissionAsked;

    private static void RequestNotificationPermission()
    {
        // skip ios 14
        _notificationManager.NotificationAreEnable();
    }

    public static void SetMarsLanguage(Main_TableDefine.LanguageType language)
    {
        MarsTools.SetSDKLanguage(ConvertToSystemLanguage(language));
    }

    /// <summary>
    /// Maps a table language to Unity's SystemLanguage enum, as the int the SDK takes. Any language
    /// not listed falls back to Traditional Chinese.
    /// </summary>
    private static int ConvertToSystemLanguage(Main_TableDefine.LanguageType language)
    {
        switch (language)
        {
            case Main_TableDefine.LanguageType.ZhTw:
                return (int)SystemLanguage.ChineseTraditional;
            case Main_TableDefine.LanguageType.ZhCn:
                return (int)SystemLanguage.ChineseSimplified;
            case Main_TableDefine.LanguageType.EnUs:
                return (int)SystemLanguage.English;
            default:
                return (int)SystemLanguage.ChineseTraditional;
        }
    }

    private void OnMarsDelegateError(string[] args)
    {
        DumpMessages("MarsDelegateError", args);
    }
    private void OnMarsNetError(string[] args)
    {
        DumpMessages("MarsNetError", args);
    }
    private void OnSIWASucceeded(string[] args)
    {
        DumpMessages("SIWASucceeded", args);
    }
    private void OnLoginViewClose(string[] args)
    {
        DumpMessages("LoginViewClose", args);
    }
    private void OnGooglePlayLoginFail(string[] args)
    {
        DumpMessages("GooglePlayLoginFail", args);
    }
    private void OnFacebookProcessError(string[] args)
    {
        DumpMessages("FacebookProcessError", args);
    }

    /// <summary>
    /// A null tag or null args logs nothing. Each argument is logged as a separate warning, so
    /// ["timeout"] with tag "MarsNetError" gives "[MarsNetError_0] timeout".
    /// </summary>
    void DumpMessages(string tag, string[] args)
    {
        if (string.IsNullOrEmpty(tag) || args == null)
        {
            return;
        }
        try
        {
            for (int i = 0; i < args.Length; i++)
            {
                CommonUtility.Debug.LogWarning(string.Format("[{0}_{1}] {2}", tag, i, args[i]), CommonUtility.LogTag.System);
            }
        }
        catch (System.Exception e)
        {
            CommonUtility.Debug.LogError(e);
        }
    }

    /// <summary>
    /// Passes every argument to TelvezaPlatform unchanged. The optional ones default to empty
    /// strings.
    /// </summary>
    public static void StartUJWeb(string name, string mapId, string redirectno, string lan = "", string ctype = "", string characterid = "")
    {
        TelvezaPlatform.Instance().StartUJWeb(name, mapId, redirectno, lan, ctype, characterid);
    }

    public static void DeniedCameraPermission()
    {
        ChatUtility.OpenSystemWindow(FormSystem.GetString(UIStringTable.T223_RejectPermissionInfo), FormSystem.GetString(UIStringTable.T300111_CheckPermission), null);
    }

    public static void DeniedPhotoPermission()
    {
        ChatUtility.OpenSystemWindow(FormSystem.GetString(UIStringTable.T223_RejectPermissionInfo), FormSystem.GetString(UIStringTable.T300111_CheckPermission), null);
    }

    /// <summary>
    /// Needs DoSystemInit to have set _instance.
    /// </summary>
    public static void RegisterBrowserFunction(Browser browser)
    {
        _instance.DoRegisterBrowserFunction(browser);
    }
    private Browser _browser;

    void DoRegisterBrowserFunction(Browser browser)
    {
        if (browser == null)
        {
            return;
        }

        // Only the latest browser is kept. Load handlers added for earlier browsers also register
        // on this one, because RegisterFunctionOnLoadAction reads the field.
        _browser = browser;

        Action<JSONNode> callback_Load = ProcessOnloadAction;
        // Registration is deferred to the load event, so the page-side function is set up after
        // each page load rather than once.
        _browser.onLoad += callback_Load;
    }

    private void ProcessOnloadAction(JSONNode obj)
    {
        RegisterFunctionOnLoadAction();
    }

    private void RegisterFunctionOnLoadAction()
    {
        if (_browser == null)
        {
            return;
        }

        // The page calls "msdktransmitdata" with the data as its first argument. That argument is
        // cast to string and passed to the local web page manager.
        _browser.RegisterFunction("msdktransmitdata",
            args => MISANORLocalWebPageManager.Instance().HandleTransmitData((string)args[0]));
    }

    /// <summary>
    /// args[0] must be the page to open. Empty args only log a warning.
    /// </summary>
    void DoLocalWebPageOpen(string[] args)
    {
        if (args.Length == 0)
        {
            CommonUtility.Debug.LogWarning("MarsSystem DoLocalWebPageOpen, args Length is 0");
            return;
        }
        UISystem.OpenMarsLocalWebBrowser(args[0]);
    }

    void DoLocalWebPageRefresh(string[] args)
    {
        if (args.Length == 0)
        {
            CommonUtility.Debug.LogWarning("MarsSystem DoLocalWebPageRefresh, args Length is 0");
            return;
        }
        UISystem.RefreshMarsLocalWebBrowser(args[0]);
    }

    void DoLocalWebPageClose(string[] args)
    {
        UISystem.CloseMarsLocalWebBrowser();
    }

    void DoInitMSDKCompleted(string[] args)
    {
        CommonUtility.Debug.Log("DoInitMSDKCompleted", null);
    }

    void DoInitMSDKFailed(string[] args)
    {
        DumpMessages("DoInitMSDKFailed", args);
    }

    /// <summary>
    /// args[0] is opened with the platform's external URL handler. Empty args are logged and
    /// ignored.
    /// </summary>
    void DoMsgProcessGetUJWebURL(string[] args)
    {
        if (args.Length == 0)
        {
            CommonUtility.Debug.LogWarning("MarsSystem DoMsgProcessGetUJWebURL, args Length is 0");
            return;
        }
        Application.OpenURL(args[0]);
    }

    public static bool HasInfoForLogin()
    {
        return CyroRo.Login.LoginManager.HasInfoForLogin();
    }

    public static void LoginByOneClickV2()
    {
        CyroRo.Login.LoginManager.LoginByOneClickV2();
    }

    public static void OpenLoginAccountPanel()
    {
        Application.OpenURL(CyroRo.Login.LoginManager.OpenLoginMainPage());
    }

    public static void OpenUserCenterPanel()
    {
        MISANORLocalWebPageManager.Instance().OpenUserCenter();
    }

    /// <summary>
    /// The numeric id that RequestServerList, RequestCharacterInfo and OnRequestCommodities put
    /// into requests. The first two require it to parse as a long.
    /// </summary>
    public static string GetPlayerId()
    {
        return CyroRo.Login.LoginManager.GetPlayerId();
    }
}
