/*
 * Connects the client to the map server, logs in there, and returns to the login flow when needed.
 * The static entry points (QuickLogin, CharacterIdLogin, MarsLogin) store credentials in static
 * fields and then connect. OnConnectServer, registered in DoSystemInit, reads those fields when
 * the connection completes and picks which login request to send. The instance also tracks
 * application pause and focus so it can return to login after a long absence. Update shows a
 * disconnection notice when a reconnect alert lasts too long. Static members that use _instance
 * (NowSceneType, MarkAlertReconnect) need DoSystemInit to have run first.
 */
using MainScript;
using BRASANO;
using BRASANO.Game.City;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using UIFramework;
using UnityEngine;


public class LoginSystem : ISubClientSystem
{
    #region Static
    private const string IL_LOGIN_SYSTEM_NAME = "ILLoginSystem";
    /// <summary>
    /// Full type name built from the constant; DoSystemInit uses it to create the hot-fix login
    /// object.
    /// </summary>
    private readonly string IL_LOGIN_SYSTEM_FULL_NAME = ILScriptDefine.ILCoreFullName(IL_LOGIN_SYSTEM_NAME);
    /// <summary>
    /// Holds the object HotFixSystem creates in DoSystemInit, which receives this system as its
    /// constructor argument.
    /// </summary>
    private object _ilLoginSystemInstance;

    

    /// <summary>
    /// Assigned in DoSystemInit; it stays null until then, so the static members that read it fail
    /// before initialisation.
    /// </summary>
    private static LoginSystem _instance
    {
        get;
        set;
    }

    //先讀取config再登入，不然localhost問題
    public static string MapHost { get; private set; }
    
    /// <summary>
    /// Lazy cache for MacAddress; an empty string means nothing has been resolved yet.
    /// </summary>
    private static string _macAddress = string.Empty;

    /// <summary>
    /// realtimeSinceStartup seconds at the last pause callback or focus loss; OnApplicationFocus
    /// measures the time away from this value.
    /// </summary>
    private double _pauseSec = 0.0;

    public static string MacAddress
    {
        get
        {
            // The scan stops at the first interface described as "en0" or at the first one with a
            // non-empty address string. For example, if an interface with an empty address comes
            // before a Wi-Fi adapter that has one, the Wi-Fi address is kept. If every address is
            // empty the cache stays empty, so the scan runs again on the next read.
            if (_macAddress.Length == 0)
            {
                var m_NetworkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (var t in m_NetworkInterfaces)
                {
                    Debug.Log(t.Description);
                    //can not sure the name of mac address interface ("wlan"、"en0")
                    if (t.Description == "en0")
                    {
                        _macAddress = t.GetPhysicalAddress().ToString();
                        break;
                    }
                    _macAddress = t.GetPhysicalAddress().ToString();
                    if (_macAddress != "")
                    {
                        break;
                    }
                }
            }

            return _macAddress;
        }
    }
    #endregion

    #region Variable
    private static string _AccountToken;
    private static string _SessionToken;
    
    /// <summary>
    /// A non-zero value makes OnConnectServer send a character-id login. Only CharacterIdLogin sets
    /// it to non-zero; the other login paths reset it to 0.
    /// </summary>
    private static uint _gmLoginCharacterId = 0;
    
    public LoadSceneType NowSceneType
    {
        get
        {
            return _instance.NowScene;
        }
    }
    #endregion

    #region SystemMethod
    protected override void DoSystemInit(object initData)
    {
        _instance = this;

        // OnDestroy removes these same handlers; keep the two sets in step.
        EventNote.Add<ServerConnectorType>(EventNoteDefine.EVENT_NETWORK_CONNECT_COMPLATE, OnConnectServer);
        EventNote.Add<ServerConnectorType>(EventNoteDefine.EVENT_NETWORK_DISCONNECT, OnDisconnectServer);

        _ilLoginSystemInstance =
            HotFixSystem.InstantiateObject(IL_LOGIN_SYSTEM_FULL_NAME, new object[] { this });

        _reconnectAlert = false;
    }

    public override void EnterFlow(ClientSystemFlow flow)
    {
    }

    #region MonoBehaviorCallback
    private void OnDestroy()
    {
        EventNote.Remove<ServerConnectorType>(EventNoteDefine.EVENT_NETWORK_CONNECT_COMPLATE, OnConnectServer);
        EventNote.Remove<ServerConnectorType>(EventNoteDefine.EVENT_NETWORK_DISCONNECT, OnDisconnectServer);
    }

    private void OnApplicationFocus(bool hasFocus)
    {
        // Seconds since the last pause callback or focus loss; while _pauseSec is still 0 this is the
        // time since startup, so a first focus event can already trigger ReturnLogin once startup
        // exceeds FocusToLoginSec.
        if (!hasFocus)
        {
            _pauseSec = Time.realtimeSinceStartupAsDouble;
            return;
        }
        double sec = Time.realtimeSinceStartupAsDouble - _pauseSec;
        //防止config未讀取時寫入GameSetting而報錯
        if (ClientSystem.GameConfig.GameSetting == null)
            return;
        // Example: focus is lost at 100s and regained at 400s, so sec is 300. If FocusToLoginSec
        // is 300 or less, the client returns to login.
        if (sec >= ClientSystem.GameConfig.GameSetting.FocusToLoginSec)
        {
            ReturnLogin();
        }
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        // The time is recorded whether pauseStatus is true or false.
        _pauseSec = Time.realtimeSinceStartupAsDouble;
    }
    #endregion

    #region Public Static Method
    public static string GetLoginServerURL()
    {
        return ClientSystem.GameConfig.ServerSetting.GetServerConnectList(ClientSystem.GameConfig.NowServerIndex).LoginServerURL;
    }

    public static void ResetLoginToken()
    {
        _AccountToken = string.Empty;
        _SessionToken = string.Empty;
    }

    /// <summary>
    /// Logs in using the token saved in ClientPlayerData against the currently selected server
    /// entry.
    /// </summary>
    public static void QuickLogin()
    {
        CommonUtility.Debug.Log("Quick Login", CommonUtility.LogTag.System);

        var info = ClientSystem.GameConfig.ServerInfo.GetNowServerInfo();
        if (info != null)
            QuickLogin(info.IP, info.Port, ClientPlayerData.PrefEncryptToken);
        else
            Debug.LogError("ServerInfo is null");
    }

    public static void QuickLogin(string host, int port, string accessToken)
    {
        //先初始化NetSystem
        if (!NetSystem.Ready)
        {
            NetSystem.InitNetSystem();
        }

        // Credentials are stored before Connect because the connect-complete event runs
        // OnConnectServer, which reads them. With a non-empty access token this gives the token
        // login. If the map server is already connected, nothing changes and only a warning is
        // logged.
        if (!NetSystem.IsConnected(ServerConnectorType.MapServer))
        {
            _AccountToken = accessToken;
            _SessionToken = String.Empty;
            _gmLoginCharacterId = 0;
            MapHost = host;
            //跟中GS
            UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData()
            {
                Flag = LoadingShortFlag.CONNECTING
            });

            NetSystem.Connect(ServerConnectorType.MapServer, host, port);

            SDKLogEvent.AFSend("af_login", string.Empty, string.Empty);
            SDKLogEvent.FBASend("login", string.Empty, string.Empty);
        }
        else
        {
            CommonUtility.Debug.LogWarning("QuickLogin: MapServer IsConnected.");
        }
    }

    public static void MarsLogin(string sessionToken)
    {
        // The account token and character id are emptied so OnConnectServer takes a session-token
        // path rather than the token or character-id login.
        _AccountToken = string.Empty;
        _SessionToken = sessionToken;
        _gmLoginCharacterId = 0;
        CommonUtility.Debug.Log("MarsLoginResult");

        //先斷開但不通知
        if (NetSystem.IsConnected(ServerConnectorType.MapServer))
        {
            // Drops any live map connection so that Connect below produces a fresh
            // connect-complete event that carries the session token.
            NetSystem.DisconnectAll();
        }

        //在連上GS
        var info = ClientSystem.GameConfig.ServerInfo.GetNowServerInfo();
        // With no server info the loading window is hidden and no connection is attempted.
        if (info == null)
        {
            Debug.LogError("MarsLogin ServerInfo is null");
            UISystem.SendUIEvent("WndForm_LoadingShort", MainScript.UIFramework.UIEventID.SetInvisible);
            return;
        }

        MapHost = info.IP;
        NetSystem.Connect(ServerConnectorType.MapServer, info.IP, info.Port);

        SDKLogEvent.AFSend("af_login", string.Empty, string.Empty);
        SDKLogEvent.FBASend("login", string.Empty, string.Empty);

        FirebaseSystem.SetNotificationListner ();
    }

    public static void Logout()
    {
        // Only the tokens are nulled here; _gmLoginCharacterId is left as it was, unlike
        // ClearToken and ReturnLogin.
        _AccountToken = null;
        _SessionToken = null;

        if (NetSystem.IsConnected(ServerConnectorType.MapServer))
        {
            NetSystem.C2MLogout();
        }
    }
    #endregion

    #region EventMethod
    /// <summary>
    /// For MapServer the request is chosen in this order: a non-empty account token gives a token
    /// login, also sending the session token; otherwise a non-zero GM character id gives a
    /// character-id login; otherwise an empty session token gives a guest login; otherwise a Mars
    /// login. Example: after MarsLogin("abc") the account token is empty and the id is 0, so
    /// C2MMarsLogin is sent with "abc". The token and Mars paths send NowSelectCharacterId.
    /// </summary>
    private static void OnConnectServer(ServerConnectorType type)
    {
        if (type == ServerConnectorType.ChatServer)
        {
            // A chat server connection marks the chat relogin as successful and then sends the
            // chat login.
            Game.Chat.ChatNetManager.Instance.ReloginType =
                Game.Chat.ChatNetManager.ChatReloginType.loginSusses;

            Game.Chat.ChatNetManager.Instance.SendChatLogin();
        }
        else if (type == ServerConnectorType.MapServer)
        {
            var info = ClientSystem.GameConfig.ServerInfo.GetNowServerInfo();
            uint characterId = ClientSystem.GameConfig.ServerInfo.NowSelectCharacterId;
            if (info == null)
            {
                Debug.LogError("ServerInfo is null");
                return;
            }
            var mapId = info.MapId;
            if (!string.IsNullOrEmpty(_AccountToken))
            {
                NetSystem.C2MTokenLogin(mapId, characterId, _AccountToken, _SessionToken);
            }
            else if (_gmLoginCharacterId != 0)
            {
                NetSystem.C2MCharacterIdLogin(mapId, _gmLoginCharacterId);
            }
            else
            {
                if (string.IsNullOrEmpty(_SessionToken))
                {
                    NetSystem.C2MGuestLogin(mapId);
                }
                else
                {
                    NetSystem.C2MMarsLogin(mapId, characterId, _SessionToken);
                }
            }
        }
        else
        {
            CommonUtility.Debug.LogError("Invaild Server Type Connect:" + type.ToString());
        }
    }

    private static void OnDisconnectServer(ServerConnectorType type)
    {
        // A disconnect of any server type sends the same Connnect event to the loading window.
        UISystem.SendUIEvent("WndForm_LoadingShort", MainScript.UIFramework.UIEventID.Connnect);
    }
    #endregion

    /// <summary>
    /// Replaces both tokens, so the next map connection takes the token login path with this
    /// session token.
    /// </summary>
    public static void UpdateToken(string token, string reconnectToken)
    {
        _AccountToken = token;
        _SessionToken = reconnectToken;
    }

    public static void ClearToken()
    {
        _AccountToken = null;
        _SessionToken = null;
        _gmLoginCharacterId = 0;
    }

    /// <summary>
    /// Credentials are cleared before the game, chat and city HUD are released and the GameInit
    /// scene loads, so a later connect does not reuse the old login.
    /// </summary>
    public static void ReturnLogin()
    {
        _AccountToken = null;
        _SessionToken = null;
        _gmLoginCharacterId = 0;

        BRASANOMain.Release();
        Game.Chat.ChatNetManager.Clear();
        Singleton<CityHUDManager>.Instance.Clear();
        SceneSystem.SwitchToScene(LoadSceneType.GameInit);
    }
    #endregion


    /// <summary>
    /// Called once the login reply is handled: asks the map server to prepare the character; its
    /// reply takes the client into the city.
    /// </summary>
    public static void EnterGame()
    {
        NetSystem.C2MPreparEnterGame();
    }

    //Client System 檢查有無斷線
    private bool _reconnectAlert;
    private double _alertStartTimer;

    /// <summary>
    /// Starts the reconnect-alert timer that Update checks; it needs the instance created in
    /// DoSystemInit.
    /// </summary>
    public static void MarkAlertReconnect()
    {
        _instance._reconnectAlert = true;
        _instance._alertStartTimer = Time.realtimeSinceStartupAsDouble;
    }

    public static string GetChatFirebasePrefix()
    {
        var connectList =
            ClientSystem.GameConfig.ServerSetting.GetServerConnectList(ClientSystem.GameConfig.NowServerIndex);

        // An empty prefix falls back to "Local_" followed by the IP of the login server for the
        // same server index.
        if (connectList.ChatFirebasePrefix.Length > 0)
            return connectList.ChatFirebasePrefix;

        return "Local_" + ClientSystem.GameConfig.ServerSetting.GetLoginServer(ClientSystem.GameConfig.NowServerIndex).IP;
    }

    public static void CharacterIdLogin(uint characterId)
    {
        CommonUtility.Debug.Log("Quick Login", CommonUtility.LogTag.System);
        var info = ClientSystem.GameConfig.ServerInfo.GetNowServerInfo();
        if (info != null)
            CharacterIdLogin(info.IP, info.Port, characterId);
        else
            Debug.LogError("ServerInfo is null");
    }

    public static void CharacterIdLogin(string host, int port, uint characterId)
    {
        //先初始化NetSystem
        if (!NetSystem.Ready)
        {
            NetSystem.InitNetSystem();
        }

        // Mirrors QuickLogin, except that both tokens are emptied and the character id is stored,
        // so OnConnectServer takes the character-id path.
        if (!NetSystem.IsConnected(ServerConnectorType.MapServer))
        {
            _AccountToken = string.Empty;
            _SessionToken = String.Empty;
            _gmLoginCharacterId = characterId;
            MapHost = host;
            //跟中GS
            UISystem.LoadWnd("WndForm_LoadingShort", true, new LoadingShortUIData()
            {
                Flag = LoadingShortFlag.CONNECTING
            });

            NetSystem.Connect(ServerConnectorType.MapServer, host, port);

            SDKLogEvent.AFSend("af_login", string.Empty, string.Empty);
            SDKLogEvent.FBASend("login", string.Empty, string.Empty);
        }
        else
        {
            CommonUtility.Debug.LogWarning("CharacterIdLogin: MapServer IsConnected.");
        }
    }

    /// <summary>
    /// Nothing happens until the config is loaded and UsingAlertReccont is on. While an alert is
    /// marked, a hidden loading window cancels it. Otherwise, once the elapsed time exceeds
    /// AlertReconnectTimer, a disconnection notice opens.
    /// </summary>
    private void Update()
    {
        //防止config未讀取
        if (ClientSystem.GameConfig.GameSetting == null)
            return;

        //開啟斷線重連提醒
        if (ClientSystem.GameConfig.GameSetting.UsingAlertReccont == false)
            return;

        if (_reconnectAlert)
        {
            //WndForm_LoadingShort是否可見，當此視窗不存在，或是被取消時便中斷手動斷線
            bool isWndVisible = UISystem.IsWndVisible("WndForm_LoadingShort");
            if (isWndVisible == false)
            {
                _reconnectAlert = false;
                _alertStartTimer = 0;
                return;
            }

            // Example: the alert is marked at 50s and AlertReconnectTimer is 10. The notice opens
            // on the first frame after 60s.
            if (Time.realtimeSinceStartupAsDouble - _alertStartTimer > ClientSystem.GameConfig.GameSetting.AlertReconnectTimer)
            {
                UISystem.OpenSystemWindow(FormSystem.GetString(UIStringTable.T157_DisconnectionNotice), FormSystem.GetFormatString(UIStringTable.T1000323_Retry), result =>
                {
                    switch (result)
                    {
                        // Confirm closes the short loading state and returns to login; any other
                        // result leaves the client as it is.
                        case UISystemWindowsActionType.Confirm:
                            UISystem.SendUIEvent("WndForm_LoadingShort", MainScript.UIFramework.UIEventID.ShortLoadUILoadDone);
                            ReturnLogin();
                            break;
                        default:
                            break;
                    }
                });
                // Clearing the flag right after opening the window means each MarkAlertReconnect
                // call shows at most one notice.
                _reconnectAlert = false;
                _alertStartTimer = 0;
            }
        }
    }
}
