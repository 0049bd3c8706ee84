/*
 * Keeps the login identity (account id, player id, device id, encrypted password and
 * bound-platform list) in the UJMarsPlayerPrefs store, starts logins, binds and unbinds, and
 * builds URLs for local HTML pages and server web pages. Requests go either straight to the
 * injected network agent or to a platform object from PlatformMgr. The SNS calls first record a
 * request mode, and RequestDispatcherSns later uses that mode to route a platform token to the
 * matching agent request. An action chosen before login is held in _actionAfterLogin; setting it
 * subscribes a handler on NetMgr's reply-finished event, which runs the action once a session and
 * passkey exist, then clears it and unsubscribes. Among the calls that use the agent, only
 * LoginBySNS, BindBySNS and UnBindSNS test it for null, so network_agent must be assigned before
 * any other login call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.Specialized;

using UnityEngine;
using ZalroTro;
using ZalroTro.Utils;
using ZalroTro.Platform;
using LitJson;
using CyroRo;
using CyroRo.Config;
using CyroRo.Net;
using CyroRo.PageManager;
using CyroRo.Utils;
using ZalroTro.Command;
using ZalroTro.SocialMedia;
using ZalroTro.WebServiceAction;

namespace CyroRo.Login
{
    /// <summary>
    /// All state is held in static fields, so every caller in the process shares one login session,
    /// one pending SNS mode and one pending after-login action.
    /// </summary>
    public static class LoginManager
    {
        /// <summary>
        /// Follow-up steps that doNetMgrAnalysisServerReplyFinished runs after a login reply.
        /// Members without a case in that switch (the password, verify, user-center and DMM ones)
        /// are only cleared there and trigger nothing.
        /// </summary>
        public enum ActionAfterLogin
        {
            /// <summary>
            /// Zero, so SetActionAfterLogin adds no event subscription for this value or for its
            /// alias NORMAL_LOGIN.
            /// </summary>
            ACTION_NONE = 0,
            // A plain login: nothing to do after it.
            NORMAL_LOGIN = ACTION_NONE,
            /// <summary>
            /// Numbering continues from the alias's 0, so ACTION_BINDFACEBOOK is 1 and
            /// ACTION_REQUEST_WEB_SERVICE is 22. Inserting a member shifts every value after it.
            /// </summary>
            ACTION_BINDFACEBOOK,
            ACTION_BINDGOOGLE,
            ACTION_UNBINDFACEBOOK,
            ACTION_UNBINDGOOGLE,
            ACTION_MODIFY_MOBILEMAIL_PASSWORD,
            ACTION_ASK_MODIFY_MOBILEMAIL_PASSWORD,
            ACTION_MODIFY_QUICKACCOUNT_PASSWORD,
            ACTION_OPEN_USER_CENTER_PANEL,
            ACTION_VERTIFY_MOBILE,
            ACTION_VERIFY_EMAIL,
            ACTION_OBDENIX_VERIFY_EMAIL,
            ACTION_BINDDMM,
            ACTION_UNBINDDMM,
            ACTION_OPEN_CUSTOM_SERVICE,
            ACTION_OPEN_NEWS,
            ACTION_OPEN_FAQ,
            ACTION_BINDAPPLE,
            ACTION_UNBINDAPPLE,
            ACTION_BINDTWITTER,
            ACTION_UNBINDTWITTER,
            ACTION_RESETACCOUNT,
            ACTION_REQUEST_WEB_SERVICE,
        }
        /// <summary>
        /// Pending follow-up action. It is reset to ACTION_NONE only by the reply handler, and only
        /// after that handler has passed its session and passkey check.
        /// </summary>
        static ActionAfterLogin _actionAfterLogin = ActionAfterLogin.ACTION_NONE;
        public static ActionAfterLogin GetActionAfterLogin()
        {
            return _actionAfterLogin;
        }
        /// <summary>
        /// Each call with a non-none action adds one more subscription. The handler removes one
        /// subscription each time it gets past its session check. Setting ACTION_NONE only clears
        /// the value and leaves any subscription already added in place.
        /// </summary>
        public static void SetActionAfterLogin(ActionAfterLogin action)
        {
            _actionAfterLogin = action;
            if (_actionAfterLogin != ActionAfterLogin.ACTION_NONE)
            {
                NetMgr.doNetMgrAnalysisServerReplyFinished
                    += new NetMgr.doProccess(doNetMgrAnalysisServerReplyFinished);
            }
        }
        
        public static string Input_mailaccount = string.Empty;
        /// <summary>
        /// Holds a password typed for a player-id login until SetPassword is called with an empty
        /// argument, which then stores it and clears this field.
        /// </summary>
        public static string Input_password = string.Empty;
        public static string Input_nickname = string.Empty;
        static string _nickname = string.Empty;

        /// <summary>
        /// Read by CombineLocalRequestRestoreAccountPageURL to choose between the finished-deletion
        /// dialog and the countdown or delete-now pages.
        /// </summary>
        static bool _waitingToReset = false;
        /// <summary>
        /// Compared against MarsTools.CurrentTimeSecond(), so it must use the same seconds scale.
        /// The difference gives the countdown shown on the restore page.
        /// </summary>
        static long _restoreTimestamp = 0L;

        public static bool WaitingToReset
        {
            get
            {
                return _waitingToReset;
            }

            set
            {
                _waitingToReset = value;
            }
        }

        public static long RestoreTimestamp
        {
            get
            {
                return _restoreTimestamp;
            }

            set
            {
                _restoreTimestamp = value;
            }
        }

        /// <summary>
        /// Recorded by LoginBySNS, BindBySNS, UnBindSNS and LoginExistAccountBySNS before a
        /// platform is asked for a token. RequestDispatcherSns reads it once. None (-1) falls to
        /// that method's default case and only logs an error.
        /// </summary>
        public enum eSNS_Request_Mode
        {
            None = -1,
            Login = 0,
            Bind = 1,
            UnBind = 2,
            LoginExistAccount = 3
        }

        /// <summary>
        /// Forwarded unchanged to the agent's RequestBindPlatform. The two-argument BindBySNS and
        /// BindByTelveZaFacebook both pass NO_REPLACE.
        /// </summary>
        public enum BindOption
        {
            NO_REPLACE = 0,
            CHOICE_OLD_ACCOUNT = 1,
            CHOICE_NOW_ACCOUNT = 2,
        }

        /// <summary>
        /// Placed as the "cmd" field by CombineWebLoginData. The same three codes serve Facebook,
        /// Google, Apple and Twitter; the platform is chosen by the URL folder instead.
        /// </summary>
        const int WebLoginCmdSignIn = 72;
        const int WebLoginCmdBind = 36;
        const int WebLoginCmdUnBind = 38;
        /// <summary>
        /// Returned by GetLastLoginPlatformType when the stored bound-platform list has no keys.
        /// </summary>
        const int DefaultLastLoginPlatformType = 9;

        /// <summary>
        /// Set by the SNS login, bind and unbind entry points, and put back to None by
        /// RequestDispatcherSns after every dispatch.
        /// </summary>
        static eSNS_Request_Mode _sns_request_mode = eSNS_Request_Mode.None;
        public static eSNS_Request_Mode SNS_Request_Mode
        {
            get
            {
                return _sns_request_mode;
            }
        }

        /// <summary>
        /// Set only by BindBySNS and not reset after a dispatch. It is read only when the request
        /// mode is Bind.
        /// </summary>
        static BindOption _sns_bind_option = BindOption.NO_REPLACE;
        public static BindOption SNS_Bind_Option
        {
            get
            {
                return _sns_bind_option;
            }
        }

        /// <summary>
        /// Every login, bind and session update goes through this object, and most methods here
        /// call it without a null check.
        /// </summary>
        static ILoginManagerNetworkAgent _network_agent = null;
        public static ILoginManagerNetworkAgent network_agent
        {
            get
            {
                return _network_agent;
            }
            set
            {
                _network_agent = value;
            }
        }

        /// <summary>
        /// Lets a caller check for an agent before using methods that dereference it without
        /// checking.
        /// </summary>
        public static bool IsLoginManagerNetworkAgentActive()
        {
            if (_network_agent != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// When true, GetDeviceId returns Unity's SystemInfo.deviceUniqueIdentifier, and
        /// SetDeviceId and ResetDeviceId refuse to change it. When false, a stored GUID is used.
        /// </summary>
        private static bool _useUnityDeviceId = false;
        /// <summary>
        /// Stored as an int; IsNewAccount treats any nonzero value as a new account.
        /// </summary>
        static int _isNewAccount = 0;

        public static string Mars_Version = "mars.1.0";

        public static bool IsNewAccount
        {
            get
            {
                return _isNewAccount != 0;
            }
        }

        public static void SetIsNewAccount(int isnewacc)
        {
            _isNewAccount = isnewacc;
        }

        /// <summary>
        /// Writes go through the agent, but GetConnSession and GetConnPasskey read from
        /// Main.InnerStaticInstance.NetMgr instead.
        /// </summary>
        public static void UpdateSession(string session)
        {
            LoginManager._network_agent.SetConnSession(session);
        }

        public static void UpdatePasskey(int passkey)
        {
            LoginManager._network_agent.SetConnPasskey(passkey);
        }

        public static string GetConnSession()
        {
            return Main.InnerStaticInstance.NetMgr.Session;
        }

        /// <summary>
        /// Returned as text, so the empty check in doNetMgrAnalysisServerReplyFinished tests this
        /// string, not the underlying value.
        /// </summary>
        public static string GetConnPasskey()
        {
            return Main.InnerStaticInstance.NetMgr.PassKey.ToString();
        }

        /// <summary>
        /// Calling Add on a fresh LitJson JsonData turns it into an array, so a passkey of 1234
        /// yields ["1234"].
        /// </summary>
        public static JsonData GetJsonConnPasskey()
        {
            JsonData data = new JsonData();
            data.Add(GetConnPasskey());
            return data;
        }

        public static void SetUsingUnityDeviceId(bool isUseUnityDid)
        {
            _useUnityDeviceId = isUseUnityDid;
        }

        #region login api
        /// <summary>
        /// Uses the ids passed in and ignores those saved in prefs.
        /// </summary>
        public static void DirectlyLogin(string aid, string pid, string did)
        {
            _network_agent.LoginByHashedAccountId(aid, pid, did);
        }

        /// <summary>
        /// With a saved account and player id, it logs in with them. Otherwise it asks the server
        /// for a hashed account id for this device. Any exception is only logged as a warning, so
        /// the caller gets no sign of failure. No SNS request mode is set here.
        /// </summary>
        public static void LoginByOneClick()
        {
            Debug.Log("LoginManager::LoginByOneClick");
            try
            {
                if (HasInfoForLogin())
                {
                    string aid = GetAccountId();
                    string pid = GetPlayerId();
                    string did = GetDeviceId();
                    _network_agent.LoginByHashedAccountId(aid, pid, did);
                }
                else
                {
                    string did = GetDeviceId();
                    _network_agent.RequestHashedAccountId(did, false);
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning(String.Format("LoginManager::LoginByOneClick: Exception: {0}", e));
            }
        }

        /// <summary>
        /// Sends the username as the token for the tester platform, straight to the agent, without
        /// setting a request mode.
        /// </summary>
        public static void LoginByUsername(string username)
        {
            RequestHashedAccountIdBySns(PlatformDefinition.tester, username);
        }

        public static void RequestHashedAccountIdBySns(PlatformDefinition platformId, string token)
        {
            _network_agent.RequestHashedAccountIdBySns(GetDeviceId(), platformId, token);
        }

        /// <summary>
        /// Same arguments as RequestHashedAccountIdBySns, but uses the agent's V2 request.
        /// RequestDispatcherSns uses this variant for Login mode.
        /// </summary>
        public static void RequestHashedAccountIdBySnsV2(PlatformDefinition platformId, string token)
        {
            _network_agent.RequestHashedAccountIdBySnsV2(GetDeviceId(), platformId, token);
        }

        /// <summary>
        /// A string[] is passed directly as the params object[] array, so the platform receives two
        /// arguments: player id and password. forceLogin is true, so saved ids are ignored. The
        /// password is kept in Input_password for a later SetPassword call with an empty argument.
        /// </summary>
        public static bool LoginByPlayerIDWithPassword(string playerID ,string pass)
        {
            Input_password = pass;
            return LoginBySNS(PlatformDefinition.MobileID, true, new string[] { playerID, pass });
        }

        public static void RequestBindPlatform(PlatformDefinition platformId, string token, BindOption option)
        {
            Debug.Log(String.Format("LoginManager::RequestBindPlatform: {0},{1}", platformId, option));
            _network_agent.RequestBindPlatform(GetDeviceId(), platformId, token, option);
        }

        /// <summary>
        /// Unlike binding, no device id is sent.
        /// </summary>
        public static void RequestUnBindPlatform(PlatformDefinition platformId , string token)
        {
            Debug.Log(String.Format("LoginManager::RequestUnBindPlatform: {0}", platformId));
            _network_agent.RequestUnBindPlatform(platformId , token);
        }

        /// <summary>
        /// Both the account id and the player id keys must exist. Device id and password are not
        /// checked, because GetDeviceId creates an id when none is stored.
        /// </summary>
        public static bool HasInfoForLogin()
        {
            return (UJMarsPlayerPrefs.Instance().HasKey("Mars_AccountId") && UJMarsPlayerPrefs.Instance().HasKey("Mars_PlayerId"));
        }

        public static void SaveInfoForLogin(string accountId, string playerId)
        {
            SetAccountId(accountId);
            SetPlayerId(playerId);
        }

        /// <summary>
        /// The player id is saved before the password because SetPassword encrypts with the key
        /// returned by GetPlayerId(). Reversing the order would encrypt with the previous player's
        /// id.
        /// </summary>
        public static void SaveInfoForLogin(string accountId, string playerId, string password)
        {
            SetAccountId(accountId);
            SetPlayerId(playerId);
            SetPassword(password);
        }

        /// <summary>
        /// Same order rule as the three-argument overload, with the password version saved last.
        /// </summary>
        public static void SaveInfoForLogin(string accountId, string playerId, string password, string password_version)
        {
            SetAccountId(accountId);
            SetPlayerId(playerId);
            SetPassword(password);
            SetPasswordVersion(password_version);
        }
        #endregion

        #region login utils
        public static void ClearEditorInfoForLogin()
        {
        }

        /// <summary>
        /// The account-scoped store is cleared first, while GetPlayerId() can still read the id
        /// that selects it. The general store, which holds that id, is cleared after it. The same
        /// key names are then also deleted from Unity PlayerPrefs, and the agent's session and
        /// passkey are reset, so an agent must be assigned.
        /// </summary>
        public static void ClearInfoForLogin()
        {
            Debug.Log("LoginManager::ClearInfoForLogin");
            UJMarsPlayerPrefsAccount.Instance(GetPlayerId()).ClearMarsPlayerPrefs();
            UJMarsPlayerPrefs.Instance().ClearMarsPlayerPrefs();

            MarsPlatform.MsgProcessShowMessage(new string[] { ((int)MarsDefines.LogLevel.message).ToString(), CyroRo.Config.MarsUIStrings.Instance().Get("ClearLoginInfo") });

            ZalroTro.MarsBrigeSingleton<ZalroTro.PlayerCharactor>.Instance.clearCharacterData();

            PlayerPrefs.DeleteKey("Mars_AccountId");
            PlayerPrefs.DeleteKey("Mars_PlayerId");
            PlayerPrefs.DeleteKey("Mars_DeviceId");
            PlayerPrefs.DeleteKey("Mars_Password");
            PlayerPrefs.DeleteKey("MobileMail_Account");

            PlayerPrefs.DeleteKey("Mars_Password_Version");
            PlayerPrefs.DeleteKey("BindPlatformList");
            PlayerPrefs.DeleteKey("Mars_AGREEMENT_DATA");
            PlayerPrefs.DeleteKey("Mars_UserRule_UpdateTime");
            PlayerPrefs.DeleteKey("Mars_UserRule_Info");
            //
            Nickname = string.Empty;

            _network_agent.SetConnSession("");
            _network_agent.SetConnPasskey(0);
        }

        public static string Nickname
        {
            get
            {
                return _nickname;
            }

            set
            {
                _nickname = value;
            }
        }

        /// <summary>
        /// Returns an empty string when no mail account has been saved.
        /// </summary>
        public static string GetMobileMailAccount()
        {
            return UJMarsPlayerPrefs.Instance().GetString("MobileMail_Account", "");
        }

        public static string GetAccountId()
        {
            return UJMarsPlayerPrefs.Instance().GetString("Mars_AccountId", "");
        }

        public static string GetPlayerId()
        {
            return UJMarsPlayerPrefs.Instance().GetString("Mars_PlayerId", "");
        }

        public static void SetPasswordVersion(string version)
        {
            UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Mars_Password_Version", version, true);
        }

        /// <summary>
        /// Moves a legacy "pwd_version" value into Mars_Password_Version once. For example, stored
        /// "2" is copied, and pwd_version is then rewritten as "-1", so the key still exists but
        /// the check skips it on later calls. Returns "1" when no version has been saved.
        /// </summary>
        public static string GetPasswordVersion()
        {
            if (UJMarsPlayerPrefs.Instance().HasKey("pwd_version"))
            {
               if (UJMarsPlayerPrefs.Instance().GetString("pwd_version", "-1") != "-1") {
                    string oldversion = UJMarsPlayerPrefs.Instance().GetString("pwd_version", "1");
                    // The key is deleted and then written again as "-1", which marks the migration
                    // as done.
                    PlayerPrefs.DeleteKey("pwd_version");
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("pwd_version", "-1", true);
                    SetPasswordVersion(oldversion);
                }
            }
            return UJMarsPlayerPrefs.Instance().GetString("Mars_Password_Version", "1");
        }

        /// <summary>
        /// In GUID mode, the first call creates and saves a new GUID, and later calls return the
        /// saved value.
        /// </summary>
        public static string GetDeviceId()
        {
            if (_useUnityDeviceId)
            {
                return SystemInfo.deviceUniqueIdentifier;
            }
            else
            {
                if (!UJMarsPlayerPrefs.Instance().HasKey("Mars_DeviceId"))
                {
                    string did = System.Guid.NewGuid().ToString();
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Mars_DeviceId", did, true);
                }
                return UJMarsPlayerPrefs.Instance().GetString("Mars_DeviceId", "");
            }
        }

        /// <summary>
        /// Decrypts with the current player id, so the player id must match the one in place when
        /// SetPassword ran. An empty stored value returns "" without decrypting.
        /// </summary>
        public static string GetPassword()
        {
            if (UJMarsPlayerPrefs.Instance().GetString("Mars_Password", "") != "")
                return QuHash.decrypt(UJMarsPlayerPrefs.Instance().GetString("Mars_Password", ""), GetPlayerId());
            else
                return "";
        }

        public static void SetMobileMailAccount(string mail_account)
        {
            UJMarsPlayerPrefs.Instance().SetMarsPrefsData("MobileMail_Account", mail_account, true);
        }

        public static void SetAccountId(string aid)
        {
            UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Mars_AccountId", aid, true);
        }

        public static void SetPlayerId(string pid)
        {
            UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Mars_PlayerId", pid, true);
        }

        /// <summary>
        /// In Unity device-id mode the call only logs a warning and stores nothing.
        /// </summary>
        public static void SetDeviceId(string did)
        {
            if (_useUnityDeviceId)
            {
                Debug.LogWarning("LoginManager::RequestBindPlatform: CANNOT set UnityEngine.SystemInfo.deviceUniqueIdentifier manually !");
            }
            else
                UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Mars_DeviceId", did, true);
        }

        /// <summary>
        /// Chooses which text to store. An explicit password wins and leaves Input_password
        /// untouched. An empty argument with a pending Input_password, for example "" and "abc",
        /// stores "abc" and clears the pending field. If both are empty, the argument itself,
        /// possibly null, is encrypted.
        /// </summary>
        public static void SetPassword(string password)
        {
            string password_str;

            if (string.IsNullOrEmpty(password) && string.IsNullOrEmpty(Input_password))
            {
                password_str = password;
            }
            else if (string.IsNullOrEmpty(password) && !string.IsNullOrEmpty(Input_password))
            {
                password_str = Input_password;
                Input_password = string.Empty;
            }
            else
            {
                password_str = password;
            }

            // Encrypted with the player id as key, which is why the SaveInfoForLogin overloads set
            // the player id first.
            UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Mars_Password", QuHash.encrypt(password_str, GetPlayerId()), true);
        }
        #endregion

        #region login process
        /// <summary>
        /// In GUID mode it writes a new GUID and returns the value read back from prefs. In Unity
        /// mode it returns the unchanged hardware id.
        /// </summary>
        public static string ResetDeviceId()
        {
            if (_useUnityDeviceId)
            {
                Debug.LogWarning("LoginManager::RequestBindPlatform: CANNOT reset UnityEngine.SystemInfo.deviceUniqueIdentifier");
                return SystemInfo.deviceUniqueIdentifier;
            }
            else
            {
                Debug.Log(String.Format("LoginManager::RequestBindPlatform: original deviceId before reset: {0}.", GetDeviceId()));
                string did = System.Guid.NewGuid().ToString();
                SetDeviceId(did);
                Debug.Log(String.Format("LoginManager::RequestBindPlatform: reset deviceId with uuid: {0}", did));
                return GetDeviceId();
            }
        }

        /// <summary>
        /// Goes straight to the agent with the device id and sets no request mode.
        /// </summary>
        public static void LoginExistedAccountBySNS(PlatformDefinition platformID, string token)
        {
            Debug.Log(String.Format("LoginManager::LoginByExistedSNS: {0}", platformID));
            _network_agent.RequestExistedHashedAccountIdBySns(GetDeviceId(), platformID, token);
        }

        /// <summary>
        /// Sends the same agent request as LoginExistedAccountBySNS.
        /// </summary>
        public static void LoginExistAccountBySNSToken(PlatformDefinition platformID, string token, bool autoCreate = false)
        {
            Debug.Log(String.Format("LoginManager::LoginBySNSToken: {0}", platformID));
            _network_agent.RequestExistedHashedAccountIdBySns(GetDeviceId(), platformID, token);
        }

        /// <summary>
        /// Sets Login mode even when saved ids are used, so the mode stays Login until some token
        /// reaches RequestDispatcherSns. Returns false only when no agent is assigned. Otherwise it
        /// returns true once the request has started, ignoring the platform's Login result.
        /// </summary>
        public static bool LoginBySNS(PlatformDefinition platformID, bool forceLogin = false, params object[] args)
        {
            Debug.Log(String.Format("LoginManager::LoginBySNS: {0},{1}", platformID, forceLogin));

            if (_network_agent == null)
            {
                Debug.LogError("");
                return false;
            }

            _sns_request_mode = eSNS_Request_Mode.Login;

            // forceLogin skips the saved ids and always goes through the platform.
            if (HasInfoForLogin() && !forceLogin)
            {
                Debug.Log("LoginManager::LoginBySNS: Use recorded data to login");
                string aid = GetAccountId();
                string pid = GetPlayerId();
                string did = GetDeviceId();
                _network_agent.LoginByHashedAccountId(aid, pid, did);
            }
            else
            {
                PlatformMgr.Get(platformID).Login(args);
            }

            return true;
        }

        /// <summary>
        /// Overload that binds with NO_REPLACE.
        /// </summary>
        public static bool BindBySNS(PlatformDefinition platformID, params object[] args)
        {
            return BindBySNS(platformID, BindOption.NO_REPLACE, args);
        }

        /// <summary>
        /// Bind also calls the platform's Login, because the platform only provides a token and the
        /// recorded mode decides what it is used for. Unlike LoginBySNS, this returns the
        /// platform's result.
        /// </summary>
        public static bool BindBySNS(PlatformDefinition platformID, BindOption option, params object[] args)
        {
            Debug.Log(String.Format("LoginManager::BindBySNS: {0},{1}", platformID, option));

            if (_network_agent == null)
            {
                Debug.LogError("");
                return false;
            }

            _sns_request_mode = eSNS_Request_Mode.Bind;
            _sns_bind_option = option;

            return PlatformMgr.Get(platformID).Login(args);
        }

        /// <summary>
        /// Records UnBind mode and gets a token from the platform's Login, just as binding does.
        /// </summary>
        public static bool UnBindSNS(PlatformDefinition platformID, params object[] args)
        {
            Debug.Log(String.Format("LoginManager::BindBySNS: {0}", platformID));

            if (_network_agent == null)
            {
                Debug.LogError("");
                return false;
            }

            _sns_request_mode = eSNS_Request_Mode.UnBind;

            return PlatformMgr.Get(platformID).Login(args);
        }

        /// <summary>
        /// Same as LoginByOneClick, except that a device without saved ids uses the agent's V2
        /// account-id request.
        /// </summary>
        public static void LoginByOneClickV2()
        {
            Debug.Log("LoginManager::LoginByOneClickAndGeneratePasswaord");
            try
            {
                if (HasInfoForLogin())
                {
                    string aid = GetAccountId();
                    string pid = GetPlayerId();
                    string did = GetDeviceId();
                    _network_agent.LoginByHashedAccountId(aid, pid, did);
                }
                else
                {
                    string did = GetDeviceId();
                    _network_agent.RequestHashedAccountIdV2(did, false);
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning(String.Format("LoginManager::LoginByOneClickAndGeneratePasswaord: Exception: {0}", e));
            }
        }

        /// <summary>
        /// Uses the V2 SNS request with the TelvezaByFacebook platform and skips the request-mode
        /// dispatcher.
        /// </summary>
        public static void RequestHashedAccountIdByTelveZaFacebook(string token)
        {
            _network_agent.RequestHashedAccountIdBySnsV2(GetDeviceId(), PlatformDefinition.TelvezaByFacebook, token);
        }

        public static void BindByTelveZaFacebook(string token)
        {
            RequestBindPlatform(PlatformDefinition.TelvezaByFacebook, token, BindOption.NO_REPLACE);
        }

        /// <summary>
        /// Routes a platform token according to the mode set by the last Login, Bind, UnBind or
        /// LoginExistAccount call. The mode is reset to None after one dispatch, so a second token
        /// without a new request only logs an error. Bind sends the option held in
        /// SNS_Bind_Option.
        /// </summary>
        public static void RequestDispatcherSns(PlatformDefinition platformID, string token)
        {
            switch (SNS_Request_Mode)
            {
                case eSNS_Request_Mode.Login:
                    RequestHashedAccountIdBySnsV2(platformID, token); break;

                case eSNS_Request_Mode.Bind:
                    RequestBindPlatform(platformID, token, SNS_Bind_Option); break;

                case eSNS_Request_Mode.UnBind:
                    RequestUnBindPlatform(platformID, token); break;

                case eSNS_Request_Mode.LoginExistAccount:
                    RequestExistedHashedAccountIdBySns(platformID, token); break;

                default:
                    Debug.LogError("Request mode not set"); break;
            }
            _sns_request_mode = eSNS_Request_Mode.None;
        }
        #endregion

        #region mobile mail account
        /// <summary>
        /// forceLogin is true, so the mail and password are always sent to the MobileMail platform
        /// even when saved ids exist.
        /// </summary>
        public static void LoginByMobileMailAccount(string mail_account, string password)
        {
            LoginBySNS(PlatformDefinition.MobileMail, true, new object[] { mail_account, password });
        }

        /// <summary>
        /// Uses the NO_REPLACE overload of BindBySNS.
        /// </summary>
        public static void BindByMobileMailAccount(string mail_account, string password)
        {
            BindBySNS(PlatformDefinition.MobileMail, new object[] { mail_account, password });
        }

        public static void UnBindMobileMailAccount(string mail_account, string password)
        {
            UnBindSNS(PlatformDefinition.MobileMail, new object[] { mail_account, password });
        }
        #endregion

        #region facebook account (other facebook functions are in FacebookPlatform.cs)
        /// <summary>
        /// Read from MarsConfig on every access; nothing is cached.
        /// </summary>
        public static string FacebookWebLoginURL { get { return MarsConfig.Get("FB_WebLoginURL").ToString(); } }
        public static string FacebookWebLoginReceiveURL { get { return MarsConfig.Get("FB_WebLoginReceiveURL").ToString(); } }
        #endregion

        #region process bindPlatform list
        /// <summary>
        /// Saved as JSON text and parsed again on every GetBindPlatformList call.
        /// </summary>
        public static void SetBindPlatformList(JsonData bindPlatformList)
        {
            UJMarsPlayerPrefs.Instance().SetMarsPrefsData("BindPlatformList", bindPlatformList.ToJson(), true);
        }

        public static JsonData GetBindPlatformList()
        {
            return JsonMapper.ToObject(UJMarsPlayerPrefs.Instance().GetString("BindPlatformList", ""));
        }

        /// <summary>
        /// Treats the stored list as a JSON object keyed by platform name, the same shape
        /// GetLastLoginPlatformType reads through Keys. A platform without a name returns false
        /// before the list is parsed.
        /// </summary>
        public static bool IsBindPlatform(PlatformDefinition platformId)
        {
            string platformName = PlatformNameDefine.GetPlatformName(platformId);
            if (string.IsNullOrEmpty(platformName))
                return false;
            return GetBindPlatformList().Contains(platformName);
        }

        public static bool IsBindAnyPlatform()
        {
            return (GetBindPlatformList().Count > 0);
        }
        #endregion

        /// <summary>
        /// Overload that resets the new-account flag before logging in.
        /// </summary>
        public static void LoginByHashAccountId()
        {
            LoginByHashAccountId(false);
        }

        /// <summary>
        /// Does nothing when no ids are saved. With _isNew false, the new-account flag is cleared.
        /// With true, the flag is left as it was, not set to 1.
        /// </summary>
        public static void LoginByHashAccountId(bool _isNew)
        {
            Debug.Log("LoginManager::LoginByHashAccountId");

            try
            {
                if (HasInfoForLogin())
                {
                    if (_isNew != true)
                    {
                        SetIsNewAccount(0);
                    }

                    string aid = GetAccountId();
                    string pid = GetPlayerId();
                    string did = GetDeviceId();
                    _network_agent.LoginByHashedAccountId(aid, pid, did);
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning(string.Format("LoginManager::LoginByHashAccountId: Exception: {0}", e));
            }
        }

        /// <summary>
        /// Converts milliseconds to seconds and compares with the saved rule update time. The
        /// default of 0 means the server is always asked when nothing has been saved. Before that
        /// time, the cached agreement data is replayed through the same reply path the server
        /// answer would use.
        /// </summary>
        public static void RequestUserRuleStatusOuter()
        {
            long curTime = MarsTools.CurrentTimeMillis() / 1000;
            long ruleTime = UJMarsPlayerPrefs.Instance().GetUserRuleUpdateTime(0);

            if (curTime >= ruleTime)
            {
                MarsCmdCollect.AskUserRuleStatusOuter();
            }
            else
            {
                string[] args = new string[1] { UJMarsPlayerPrefs.Instance().GetString("Mars_AGREEMENT_DATA", "") };
                MarsPlatform.MsgProcessReplyUserRuleInfo(args);
            }
        }

        /// <summary>
        /// Both JSON fields are filled inside the using block, before the deliverer is disposed at
        /// the block's end.
        /// </summary>
        public static void ModifyPassword(string newPassword, string confirmNewPassword)
        {
            using (BatchCmdDeliver ModifyPlayerIdPasswordSend = new BatchCmdDeliver(eNetCmd_Shared.ModifyPlayerIdPassword, true, false))
            {
                ModifyPlayerIdPasswordSend.JsonSet["password"] = newPassword;
                ModifyPlayerIdPasswordSend.JsonSet["confirmPassword"] = confirmNewPassword;
            }
        }

        public static void RequestResetAccount()
        {
            MarsCmdCollect.SendRequestResetAccountCmd();
        }

        public static void RequestRestoreAccount()
        {
            MarsCmdCollect.SendRequestRegretResetAccountCmd();
        }

        /// <summary>
        /// Used by RequestDispatcherSns for LoginExistAccount mode.
        /// </summary>
        public static void RequestExistedHashedAccountIdBySns(PlatformDefinition platformId, string token)
        {
            _network_agent.RequestExistedHashedAccountIdBySns(GetDeviceId(), platformId, token);
        }

        /// <summary>
        /// Same flow as LoginBySNS but in LoginExistAccount mode. It has no agent null check and no
        /// return value.
        /// </summary>
        public static void LoginExistAccountBySNS(PlatformDefinition platformID, bool forceLogin = false, params object[] args)
        {
            _sns_request_mode = eSNS_Request_Mode.LoginExistAccount;

            if (HasInfoForLogin() && !forceLogin)
            {
                Debug.Log("LoginManager::LoginExistAccountBySNS: Use recorded data to login");
                string aid = GetAccountId();
                string pid = GetPlayerId();
                string did = GetDeviceId();
                _network_agent.LoginByHashedAccountId(aid, pid, did);
            }
            else
            {
                PlatformMgr.Get(platformID).Login(args);
            }
        }

        /// <summary>
        /// Decrypts the browser's reply with NetMgr and parses it as JSON, returning after a log
        /// entry if parsing fails. A server "error" entry is only logged, and processing continues.
        /// Each row in the SVRCB array is passed to the handler registered for its "reply" code.
        /// </summary>
        public static void ProcessWebBrowserReply(string rawReply)
        {
            string txt = Main.InnerStaticInstance.NetMgr.DecryptReply(rawReply);
            JsonData reply;
            try
            {
                reply = JsonMapper.ToObject(txt);
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0},\ndata: {1}", e.ToString(), txt));
                return;
            }

            if (reply.Contains("error"))
            {
                // The C# literal "\\/" is a backslash followed by a slash, so JSON-escaped paths
                // such as a\/b.php are logged as a/b.php.
                string file = (string)reply["error_description"]["file"];
                Debug.LogWarning(String.Format("Reply: {0}:{1}, {2}",
                    file.Replace("\\/", "/"), reply["error_description"]["line"], reply["error_description"]["message"]));
            }

            if (!reply.Contains("SVRCB"))
            {
                Debug.LogWarning("no SVRCB: " + txt);
                return;
            }

            JsonData resp_rows = reply["SVRCB"];
            int iReplyCount = resp_rows.Count;

            for (int i = 0; i < iReplyCount; i++)
            {
                int replyCmd = (int)resp_rows[i]["reply"];
                NetReplyBase replySubject = NetReplyCollect.GetReplySubject(replyCmd);
                if (replySubject != null)
                {
                    try
                    {
                        // Exceptions are caught per row, so one failing handler does not stop the
                        // rows after it.
                        replySubject.OnNetReply(resp_rows[i]);
                    }
                    catch (Exception e1)
                    {
                        Debug.LogError(string.Format("cmd: \"{0}\", exception: {1}", replyCmd, e1));
                    }
                }
                else
                {
                    Debug.LogError(string.Format("unknow reply cmd:{0}, json:{1}", replyCmd, resp_rows[i].ToJson()));
                }
            }
        }

        #region for web page
        /// <summary>
        /// Every web login URL is the service base, a platform folder, and msdkdata from
        /// CombineWebLoginData with the sign-in, bind or unbind code. The same pattern repeats for
        /// Google, Apple (SIWA) and Twitter.
        /// </summary>
        public static string SignInWithFacebookForWeb()
        {
            return GetMarsBaseURL() + "Facebook/?msdkdata=" + CombineWebLoginData(WebLoginCmdSignIn);
        }

        public static string BindWithFacebookForWeb()
        {
            return GetMarsBaseURL() + "Facebook/?msdkdata=" + CombineWebLoginData(WebLoginCmdBind);
        }

        public static string UnBindWithFacebookForWeb()
        {
            return GetMarsBaseURL() + "Facebook/?msdkdata=" + CombineWebLoginData(WebLoginCmdUnBind);
        }

        public static string SignInWithGoogleForWeb()
        {
            return GetMarsBaseURL() + "Google/?msdkdata=" + CombineWebLoginData(WebLoginCmdSignIn);
        }

        public static string BindWithGoogleForWeb()
        {
            return GetMarsBaseURL() + "Google/?msdkdata=" + CombineWebLoginData(WebLoginCmdBind);
        }

        public static string UnBindWithGoogleForWeb()
        {
            return GetMarsBaseURL() + "Google/?msdkdata=" + CombineWebLoginData(WebLoginCmdUnBind);
        }

        public static string SignInWithAppleForWeb()
        {
            return GetMarsBaseURL() + "SIWA/?msdkdata=" + CombineWebLoginData(WebLoginCmdSignIn);
        }

        public static string BindWithAppleForWeb()
        {
            return GetMarsBaseURL() + "SIWA/?msdkdata=" + CombineWebLoginData(WebLoginCmdBind);
        }

        public static string UnBindWithAppleForWeb()
        {
            return GetMarsBaseURL() + "SIWA/?msdkdata=" + CombineWebLoginData(WebLoginCmdUnBind);
        }

        public static string SignInWithTwitterForWeb()
        {
            return GetMarsBaseURL() + "Twitter/?msdkdata=" + CombineWebLoginData(WebLoginCmdSignIn);
        }

        public static string BindWithTwitterForWeb()
        {
            return GetMarsBaseURL() + "Twitter/?msdkdata=" + CombineWebLoginData(WebLoginCmdBind);
        }

        public static string UnBindWithTwitterForWeb()
        {
            return GetMarsBaseURL() + "Twitter/?msdkdata=" + CombineWebLoginData(WebLoginCmdUnBind);
        }

        /// <summary>
        /// Sends the device id, the local listener port, 1 or 0 for saved login info, and the OS
        /// code as Base64 of UTF-8 JSON. "+" and "/" are swapped for "-" and "_", while "=" padding
        /// is kept. Returns "" if any step throws.
        /// </summary>
        public static string OpenLoginMainPage()
        {
            try
            {
                string jsonString = new JsonData
                {
                    ["did"] = GetDeviceId(),
                    ["port"] = MISANORHttpListener.Instance.GetListenPort(),
                    ["HasInfoForLogin"] = HasInfoForLogin() ? 1 : 0,
                    ["os"] = LoginManagerNetworkAgent.getOsCode()
                }.ToJson();
                String base64String = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(jsonString));

                return GetMarsBaseURL() + "MSDK/loginMainPage.php?msdkdata=" +
                    base64String.Replace("+", "-").Replace("/", "_") + "&lang=" + MarsTools.GetSDKLanguage();
                
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }


        /// <summary>
        /// Local pages get their JSON raw in the query string, not Base64 as server pages do. menu,
        /// platform and management are JSON text inside the JSON, so the page must parse them
        /// again, while bindPlatformList is nested as a JSON value.
        /// </summary>
        public static string CombineLocalUserCenterPageURL(bool useDefaultController, bool hasPreviousPage)
        {
            try
            {
                JsonData page = CreateLocalPageWithNecessaryData();
                page["pid"] = GetPlayerId();
                page["menu"] = JsonMapper.ToJson(MarsDefines.GetEnabledUserMenu());
                page["platform"] = JsonMapper.ToJson(MarsDefines.GetEnabledPlatform());
                page["management"] = JsonMapper.ToJson(MarsDefines.GetEnabledManagementMenu());
                // Both fields come from the last key of the bound-platform list. With an empty
                // list, the type is DefaultLastLoginPlatformType.
                page["displayName"] = GetPlatformDisplayName(GetLastLoginPlatformType());
                page["displayPlatform"] = GetLastLoginPlatformType();
                page["bindPlatformList"] = GetBindPlatformList();

                string jsonString = page.ToJson();
                return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/user_center.html" + "?msdkdata=" +
                    jsonString + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }

        /// <summary>
        /// Carries the same data as the user-center page but opens account_management.html.
        /// </summary>
        public static string CombineLocalAccountManagementPageURL(bool useDefaultController, bool hasPreviousPage)
        {
            try
            {
                JsonData page = CreateLocalPageWithNecessaryData();
                page["pid"] = GetPlayerId();
                page["menu"] = JsonMapper.ToJson(MarsDefines.GetEnabledUserMenu());
                page["platform"] = JsonMapper.ToJson(MarsDefines.GetEnabledPlatform());
                page["management"] = JsonMapper.ToJson(MarsDefines.GetEnabledManagementMenu());
                page["displayName"] = GetPlatformDisplayName(GetLastLoginPlatformType());
                page["displayPlatform"] = GetLastLoginPlatformType();
                page["bindPlatformList"] = GetBindPlatformList();

                string jsonString = page.ToJson();
                return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/account_management.html" + "?msdkdata=" +
                    jsonString + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }

        /// <summary>
        /// Carries the same data as the user-center page but opens account_binding.html.
        /// </summary>
        public static string CombineLocalBindPlatformPageURL(bool useDefaultController, bool hasPreviousPage)
        {
            try
            {
                JsonData page = CreateLocalPageWithNecessaryData();
                page["pid"] = GetPlayerId();
                page["menu"] = JsonMapper.ToJson(MarsDefines.GetEnabledUserMenu());
                page["platform"] = JsonMapper.ToJson(MarsDefines.GetEnabledPlatform());
                page["management"] = JsonMapper.ToJson(MarsDefines.GetEnabledManagementMenu());
                page["displayName"] = GetPlatformDisplayName(GetLastLoginPlatformType());
                page["displayPlatform"] = GetLastLoginPlatformType();
                page["bindPlatformList"] = GetBindPlatformList();

                string jsonString = page.ToJson();
                return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/account_binding.html" + "?msdkdata=" +
                    jsonString + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }

        /// <summary>
        /// Adds the social-media name list to the user-center data for fanpage.html.
        /// </summary>
        public static string CombineLocalFanpageURL(bool useDefaultController, bool hasPreviousPage)
        {
            try
            {
                JsonData page = CreateLocalPageWithNecessaryData();
                page["pid"] = GetPlayerId();
                page["menu"] = JsonMapper.ToJson(MarsDefines.GetEnabledUserMenu());
                page["platform"] = JsonMapper.ToJson(MarsDefines.GetEnabledPlatform());
                page["management"] = JsonMapper.ToJson(MarsDefines.GetEnabledManagementMenu());
                page["displayName"] = GetPlatformDisplayName(GetLastLoginPlatformType());
                page["displayPlatform"] = GetLastLoginPlatformType();
                page["bindPlatformList"] = GetBindPlatformList();
                page["socialMediaNameList"] = SocialMediaManager.Instance().GetSocialMediaNameListJsonString();

                string jsonString = page.ToJson();
                return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/fanpage.html" + "?msdkdata=" +
                    jsonString + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }

        /// <summary>
        /// Picks one of three pages. When no reset is pending, it shows the local dialog for a
        /// finished deletion. When the restore time has passed, it shows the local delete-now
        /// dialog. Otherwise it shows the server restore page with the seconds left. For example,
        /// RestoreTimestamp 1000 at second 940 yields regretCountDownTime 60.
        /// </summary>
        public static string CombineLocalRequestRestoreAccountPageURL()
        {
            try
            {
                JsonData page = CreateLocalPageWithNecessaryData();

                if (WaitingToReset == false)
                {
                    page["message"] = "delete_account_complete";
                    string jsonString0 = page.ToJson();
                    return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/delete_account_dialog.html" + "?msdkdata=" +
                        jsonString0 + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
                }
                else
                {
                    // A difference of zero or less means no time remains to restore.
                    if (RestoreTimestamp - MarsTools.CurrentTimeSecond() <= 0)
                    {
                        page["message"] = "delete_account_now";
                        string jsonString1 = page.ToJson();
                        return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/delete_account_dialog.html" + "?msdkdata=" +
                            jsonString1 + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
                    }
                    else
                    {
                        page["playerId"] = GetPlayerId();
                        page["regretCountDownTime"] = (RestoreTimestamp - MarsTools.CurrentTimeSecond());
                        page["connectKey"] = MISANORHttpListener.Instance.GetConnectKey();
                        string jsonString2 = page.ToJson();

                        // Goes to a server page, so the JSON is Base64 encoded with the same
                        // character swaps as the login main page.
                        string base64String = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(jsonString2));
                        return GetMarsBaseURL() + "MSDK/restoreAccountPage.php?msdkdata=" +
                            base64String.Replace("+", "-").Replace("/", "_") + "&lang=" + MarsTools.GetSDKLanguage();
                    }
                }

            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }

        public static string CombineLocalWebViewEmbeddedPageURL(bool useDefaultController, bool hasPreviousPage, string embeddedTitle, string embeddedURL)
        {
            try
            {
                JsonData page = CreateLocalPageWithNecessaryData();
                page["embeddedTitle"] = embeddedTitle;
                // The embedded URL is Base64 encoded with "+" and "/" swapped, so its own query
                // characters do not break the outer query string.
                string base64String = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(embeddedURL));
                page["embeddedURL"] = base64String.Replace("+", "-").Replace("/", "_");

                string jsonString = page.ToJson();
                return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/webview_embedded.html" + "?msdkdata=" +
                    jsonString + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }

        public static string CombineLocalSystemMessageURL(bool useDefaultController, bool hasPreviousPage,
            MarsDefines.LogLevel logLevel, string title, string message)
        {
            try
            {
                JsonData page = CreateLocalPageWithNecessaryData();
                // The log level is sent as its integer value.
                page["messageLevel"] = (int)logLevel;
                page["messageTitle"] = title;
                page["messageContent"] = message;

                string jsonString = page.ToJson();
                return "file:///" + Application.streamingAssetsPath + "/MSDKWebPage/system_message.html" + "?msdkdata=" +
                    jsonString + "&stringTable=" + MarsUIStrings.Instance().GetStringTableJsonString();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }
            return "";
        }

        /// <summary>
        /// Returns a new object on each call, so callers can add page fields without affecting
        /// other pages. It carries the listener port, language, controller flag, previous-page flag
        /// and connect key.
        /// </summary>
        public static JsonData CreateLocalPageWithNecessaryData()
        {
            return new JsonData
            {
                ["port"] = MISANORHttpListener.Instance.GetListenPort(),
                ["lang"] = MarsTools.GetSDKLanguage(),
                ["useDefaultController"] = MISANORLocalWebPageManager.Instance().UseDefaultController,
                ["hasPreviousPage"] = MISANORLocalWebPageManager.Instance().ContainsPreviousPage(),
                ["connectKey"] = MISANORHttpListener.Instance.GetConnectKey()
            };
        }

        public static string OpenDeleteAccountPage()
        {
            return GetMarsBaseURL() + "MSDK/deleteAccountPage.php";
        }
        #endregion

        #region Common
        /// <summary>
        /// Splits on "&amp;" and then on "=", keeping only the first two parts, so "a=b=c" maps a
        /// to "b". Pieces without "=" are dropped, keys lose leading or trailing "?" and spaces,
        /// and nothing is URL-decoded. NameValueCollection.Add keeps repeated keys as several
        /// values.
        /// </summary>
        public static NameValueCollection ParseQueryString(String queryString)
        {
            NameValueCollection queryStringMap = new NameValueCollection();

            if (string.IsNullOrEmpty(queryString))
                return queryStringMap;

            string[] elementList = queryString.Split('&');

            foreach (string element in elementList)
            {
                string[] keyValuePair = element.Split('=');
                if (keyValuePair.Length > 1)
                {
                    string key = keyValuePair[0].Trim(new char[] { '?', ' ' });
                    string value = keyValuePair[1].Trim();
                    queryStringMap.Add(key, value);
                }
            }
            return queryStringMap;
        }

        public static string GetMarsBaseURL()
        {
            // Replace removes every "service.php" in the string, so a ServiceURL ending in
            // /api/service.php becomes one ending in /api/.
            return Main.InnerStaticInstance.NetMgr.ServiceURL.Replace("service.php", "");
        }

        /// <summary>
        /// Takes the last key as enumerated by Keys and maps it back to a platform id. An empty
        /// list returns DefaultLastLoginPlatformType.
        /// </summary>
        public static int GetLastLoginPlatformType()
        {
            List<string> keys = new List<string>(GetBindPlatformList().Keys);

            if (keys.Count <= 0)
            {
                return DefaultLastLoginPlatformType;
            }
            return PlatformNameDefine.GetPlatformId(keys.Last());
        }

        /// <summary>
        /// Only Google, Facebook, Apple and Twitter ask their platform object for a name. Any other
        /// id shows the localized guest text.
        /// </summary>
        public static string GetPlatformDisplayName(int platformId)
        {
            switch (platformId)
            {
                case (int)PlatformDefinition.Google:
                    return GooglePlatform.Instance().GetGoogleAccountDisplayName();

                case (int)PlatformDefinition.Facebook:
                    return FacebookPlatform.Instance().GetFacebookDisplayName();

                case (int)PlatformDefinition.Apple:
                    return ApplePlatform.Instance().GetAppleDisplayName();

                case (int)PlatformDefinition.Twitter:
                    return TwitterPlatform.Instance().GetTwitterAccountDisplayName();

                default:
                    return MarsUIStrings.Instance().Get("text_guest");
            }
        }

        /// <summary>
        /// Builds {"cmd":..,"port":..} as Base64 with "+" and "/" swapped. It then appends
        /// "&amp;lang=…", so the result already includes the next query parameter and must end the
        /// URL. Returns "" on exception.
        /// </summary>
        static string CombineWebLoginData(int cmd)
        {
            try
            {
                string urlDataString =
                    new JsonData
                    {["cmd"] = cmd, ["port"] = MISANORHttpListener.Instance.GetListenPort()}.ToJson();
                return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(urlDataString)).
                    Replace("+", "-").Replace("/", "_") + "&lang=" + MarsTools.GetSDKLanguage();
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
            }

            return "";
        }

        /// <summary>
        /// Returns early while the session or passkey text is empty, leaving the action and the
        /// subscription in place for a later reply.
        /// </summary>
        public static void doNetMgrAnalysisServerReplyFinished(string[] args)
        {
            if (string.IsNullOrEmpty(GetConnSession()) || string.IsNullOrEmpty(GetConnPasskey()))
            {
                return;
            }
            
            switch (_actionAfterLogin)
            {
                case ActionAfterLogin.ACTION_BINDFACEBOOK:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(BindWithFacebookForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_UNBINDFACEBOOK:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(UnBindWithFacebookForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_BINDGOOGLE:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(BindWithGoogleForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_UNBINDGOOGLE:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(UnBindWithGoogleForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_OPEN_CUSTOM_SERVICE:
                    {
                        // The Telveza URL requests are made with four empty strings.
                        TelvezaPlatform.Instance().RequestCustomerServiceURL("","","","");
                    }
                    break;

                case ActionAfterLogin.ACTION_OPEN_NEWS:
                    {
                        TelvezaPlatform.Instance().RequestNewsURL("", "", "", "");
                    }
                    break;

                case ActionAfterLogin.ACTION_OPEN_FAQ:
                    {
                        TelvezaPlatform.Instance().RequestFaqURL("", "", "", "");
                    }
                    break;

                case ActionAfterLogin.ACTION_BINDAPPLE:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(BindWithAppleForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_UNBINDAPPLE:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(UnBindWithAppleForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_BINDTWITTER:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(BindWithTwitterForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_UNBINDTWITTER:
                    {
                        MISANORLocalWebPageManager.Instance().ProcessOpenURL(UnBindWithTwitterForWeb());
                    }
                    break;

                case ActionAfterLogin.ACTION_RESETACCOUNT:
                    {
                        RequestResetAccount();
                    }
                    break;

                case ActionAfterLogin.ACTION_REQUEST_WEB_SERVICE:
                    {
                        WebServiceManager.getInstance().ProcessActionAfterLogin();
                    }
                    break;


                case ActionAfterLogin.ACTION_NONE:
                default:
                    break;
            }

            // Runs only after the session check has passed. A new delegate for the same static
            // method compares equal to the one added in SetActionAfterLogin, so the removal
            // detaches that subscription.
            _actionAfterLogin = ActionAfterLogin.ACTION_NONE;
            NetMgr.doNetMgrAnalysisServerReplyFinished
                    -= new NetMgr.doProccess(doNetMgrAnalysisServerReplyFinished);
        }
        #endregion
    }
}
