using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.Events;
using MainScript.UIFramework;
using Newtonsoft.Json;
using SystemEventID = MainScript.UIFramework.UIEventID;

namespace UIFramework
{
    /// <summary>
    /// Start screen. Panels stay hidden until the client flow reports AllInitDone, while the
    /// bulletin, server list and server names load on their own.
    /// </summary>
    public class WndForm_Authentication : UIWnd, IClientSystemMsgReceiver
    {
        // Script generate begin:auto_uiwidget

        // Script generate begin : Text Text_Load_APK
        private Text Text_Load_APK = null;
        // Script generate end : Text Text_Load_APK

        // Script generate begin : Text Text_Load_Bundle
        private Text Text_Load_Bundle = null;
        // Script generate end : Text Text_Load_Bundle

        // Script generate begin : GameObject GameObject_DownloadProgress
        private GameObject GameObject_DownloadProgress = null;
        // Script generate end : GameObject GameObject_DownloadProgress

        // Script generate begin : Slider Slider_LoadingBar
        private Slider Slider_LoadingBar = null;
        // Script generate end : Slider Slider_LoadingBar

        // Script generate begin : Text Text_Load_Download
        private Text Text_Load_Download = null;
        // Script generate end : Text Text_Load_Download

        // Script generate begin : GameObject GameObject_LoginPanal
        private GameObject GameObject_LoginPanal = null;
        // Script generate end : GameObject GameObject_LoginPanal

        // Script generate begin : UIButtonCustom UIButtonCustom_Btn_ChooseServer
        private UIButtonCustom UIButtonCustom_Btn_ChooseServer = null;
        // Script generate end : UIButtonCustom UIButtonCustom_Btn_ChooseServer

        // Script generate begin : UIButtonCustom UIButtonCustom_Btn_Language
        private UIButtonCustom UIButtonCustom_Btn_Language = null;
        // Script generate end : UIButtonCustom UIButtonCustom_Btn_Language

        // Script generate begin : UIButtonCustom UIButtonCustom_Btn_UserInfo
        private UIButtonCustom UIButtonCustom_Btn_UserInfo = null;
        // Script generate end : UIButtonCustom UIButtonCustom_Btn_UserInfo

        // Script generate begin : UIButtonCustom UIButtonCustom_Btn_DataRestore
        private UIButtonCustom UIButtonCustom_Btn_DataRestore = null;
        // Script generate end : UIButtonCustom UIButtonCustom_Btn_DataRestore

        // Script generate begin : Dropdown Dropdown_ServerList
        private Dropdown Dropdown_ServerList = null;
        // Script generate end : Dropdown Dropdown_ServerList

        // Script generate begin : UIButtonCustom UIButtonCustom_Btn_Login
        private UIButtonCustom UIButtonCustom_Btn_Login = null;
        // Script generate end : UIButtonCustom UIButtonCustom_Btn_Login

        // Script generate begin : GameObject GameObject_Options
        private GameObject GameObject_Options = null;
        // Script generate end : GameObject GameObject_Options

        // Script generate begin : UIButtonCustom UIButtonCustom_Btn_Bulletin
        private UIButtonCustom UIButtonCustom_Btn_Bulletin = null;
        // Script generate end : UIButtonCustom UIButtonCustom_Btn_Bulletin

        // Script generate begin : Image Image_Sprite_BG
        private Image Image_Sprite_BG = null;
        // Script generate end : Image Image_Sprite_BG

        // Script generate begin : Image Image_Load_StatusImg
        private Image Image_Load_StatusImg = null;
        // Script generate end : Image Image_Load_StatusImg

        // Script generate begin : Text Text_Load_Status
        private Text Text_Load_Status = null;
        // Script generate end : Text Text_Load_Status

        // Script generate begin : Text Text_Load_Server
        private Text Text_Load_Server = null;
        // Script generate end : Text Text_Load_Server
        // Script generate end:auto_uiwidget

        protected override void AutoInitComponentMembers()
        {
            // Script generate begin : GameObject GameObject_DownloadProgress Image Image_Load_StatusImg Image Image_Sprite_BG GameObject GameObject_LoginPanal GameObject GameObject_Options Text Text_Load_APK Text Text_Load_Bundle Text Text_Load_Download Text Text_Load_Server Text Text_Load_Status UIButtonCustom UIButtonCustom_Btn_Bulletin UIButtonCustom UIButtonCustom_Btn_ChooseServer UIButtonCustom UIButtonCustom_Btn_DataRestore UIButtonCustom UIButtonCustom_Btn_Language UIButtonCustom UIButtonCustom_Btn_Login UIButtonCustom UIButtonCustom_Btn_UserInfo Dropdown Dropdown_ServerList Slider Slider_LoadingBar
            Text_Load_APK = _refDb.GetRootObj<Text>("Load_APK");
            Text_Load_Bundle = _refDb.GetRootObj<Text>("Load_Bundle");
            GameObject_DownloadProgress = _refDb.GetRootObj<GameObject>("DownloadProgress");
            Slider_LoadingBar = _refDb.GetRootObj<Slider>("LoadingBar");
            Text_Load_Download = _refDb.GetRootObj<Text>("Load_Download");
            GameObject_LoginPanal = _refDb.GetRootObj<GameObject>("LoginPanal");
            UIButtonCustom_Btn_ChooseServer = _refDb.GetRootObj<UIButtonCustom>("Btn_ChooseServer");
            UIButtonCustom_Btn_Language = _refDb.GetRootObj<UIButtonCustom>("Btn_Language");
            UIButtonCustom_Btn_UserInfo = _refDb.GetRootObj<UIButtonCustom>("Btn_UserInfo");
            UIButtonCustom_Btn_DataRestore = _refDb.GetRootObj<UIButtonCustom>("Btn_DataRestore");
            Dropdown_ServerList = _refDb.GetRootObj<Dropdown>("ServerList");
            UIButtonCustom_Btn_Login = _refDb.GetRootObj<UIButtonCustom>("Btn_Login");
            GameObject_Options = _refDb.GetRootObj<GameObject>("Options");
            UIButtonCustom_Btn_Bulletin = _refDb.GetRootObj<UIButtonCustom>("Btn_Bulletin");
            Image_Sprite_BG = _refDb.GetRootObj<Image>("Sprite_BG");
            Image_Load_StatusImg = _refDb.GetRootObj<Image>("Load_StatusImg");
            Text_Load_Status = _refDb.GetRootObj<Text>("Load_Status");
            Text_Load_Server = _refDb.GetRootObj<Text>("Load_Server");
            // Script generate end : GameObject GameObject_DownloadProgress Image Image_Load_StatusImg Image Image_Sprite_BG GameObject GameObject_LoginPanal GameObject GameObject_Options Text Text_Load_APK Text Text_Load_Bundle Text Text_Load_Download Text Text_Load_Server Text Text_Load_Status UIButtonCustom UIButtonCustom_Btn_Bulletin UIButtonCustom UIButtonCustom_Btn_ChooseServer UIButtonCustom UIButtonCustom_Btn_DataRestore UIButtonCustom UIButtonCustom_Btn_Language UIButtonCustom UIButtonCustom_Btn_Login UIButtonCustom UIButtonCustom_Btn_UserInfo Dropdown Dropdown_ServerList Slider Slider_LoadingBar
        }
        protected override void AutoInitUIEvent()
        {
            // Script generate begin : UIButtonCustom UIButtonCustom_Btn_Bulletin UIButtonCustom UIButtonCustom_Btn_ChooseServer UIButtonCustom UIButtonCustom_Btn_DataRestore UIButtonCustom UIButtonCustom_Btn_Language UIButtonCustom UIButtonCustom_Btn_Login UIButtonCustom UIButtonCustom_Btn_UserInfo
            UIButtonCustom_Btn_ChooseServer.onClick.AddListener(Click_UIButtonCustom_Btn_ChooseServer);
            UIButtonCustom_Btn_Language.onClick.AddListener(Click_UIButtonCustom_Btn_Language);
            UIButtonCustom_Btn_UserInfo.onClick.AddListener(Click_UIButtonCustom_Btn_UserInfo);
            UIButtonCustom_Btn_DataRestore.onClick.AddListener(Click_UIButtonCustom_Btn_DataRestore);
            UIButtonCustom_Btn_Login.onClick.AddListener(Click_UIButtonCustom_Btn_Login);
            UIButtonCustom_Btn_Bulletin.onClick.AddListener(Click_UIButtonCustom_Btn_Bulletin);
            // Script generate end : UIButtonCustom UIButtonCustom_Btn_Bulletin UIButtonCustom UIButtonCustom_Btn_ChooseServer UIButtonCustom UIButtonCustom_Btn_DataRestore UIButtonCustom UIButtonCustom_Btn_Language UIButtonCustom UIButtonCustom_Btn_Login UIButtonCustom UIButtonCustom_Btn_UserInfo
        }
        void Click_UIButtonCustom_Btn_Logout()
        {
            LoginSystem.Logout();
        }
        void Click_UIButtonCustom_Btn_UserInfo()
        {
            UISystem.OpenUserInfo();
        }
        void Click_UIButtonCustom_Btn_ChooseServer()
        {
            UISystem.LoadWnd("WndForm_OptionsServer", true, ClientSystem.GameConfig.ServerInfo.ToUIData(), null);
        }
        void Click_UIButtonCustom_Btn_Language()
        {
            UISystem.LoadWnd("WndForm_OptionsLanguage", true, new GenericsUIData(null), null);
        }
        void Click_UIButtonCustom_Btn_DataRestore()
        {
            UISystem.NotifyMsgNotThisVersion();
        }
        void Click_UIButtonCustom_Btn_Login()
        {
            // 快速登入測試
            LoginSystem.QuickLogin();
        }
        void Click_UIButtonCustom_Btn_Bulletin()
        {
            StartCoroutine(GetUpdateBulletin());
        }
        void OnDropdown_ServerList(int index)
        {
            // Picking the index already in use changes nothing. A real change switches server and
            // clears the login token, so no token from the previous server is reused.
            if(index != ClientSystem.GameConfig.NowServerIndex)
            {
                ClientSystem.GameConfig.NowServerIndex = index;
                LoginSystem.ClearToken();
            }
        }
        protected override void InitUIWnd(IUIData data)
        {
            // Download, login and options panels stay hidden until EnterFlow gets AllInitDone.
            GameObject_DownloadProgress.SetActive(false);
            GameObject_LoginPanal.SetActive(false);
            GameObject_Options.SetActive(false);
            Text_Load_Download.gameObject.SetActive(false);
            // Registering before the requests lets this window receive the flow notices. DoDestroy
            // detaches it again.
            ClientSystemBase.Attach(this);
            // The answer arrives as RequestServerListSuccess in NotifyUIEvent, which refreshes the
            // load display.
            MarsSystem.RequestServerList();
            OpenBuLLetin();
            QueryServerName();

            Text_Load_APK.text = FormSystem.GetFormatString(1000601, Application.version);
            Text_Load_Bundle.text = FormSystem.GetFormatString(1000602, PatchSystem.ResourceVer.ToString());
        }
        async void OpenBuLLetin()
        {
            // The bulletin opens 3.5 seconds after the window, independent of the other startup
            // requests.
            await new WaitForSeconds(3.5f);
            await StartCoroutine(GetUpdateBulletin());
        }
        // 更新公告
        public IEnumerator GetUpdateBulletin()
        {
            string updateText = "";
            string activityText = "";
            // URLs come from the currently selected server's patch server. The language type's
            // name forms the file names, <Type>_Update.txt and <Type>_Activity.txt, under
            // "announce/", passed through AnnounceUrl.
            ServerConnectList serverConnectList = ClientSystem.GameConfig.ServerSetting.GetServerConnectList(ClientSystem.GameConfig.NowServerIndex);
            string patchServerURL = serverConnectList.PatchServerURL;
            string languageType = FormSystem.Type.ToString();
            string fullDownloadUrl = PatchSystem.AnnounceUrl(patchServerURL + "announce/" + languageType + "_Update.txt");
            UnityWebRequest request = UnityWebRequest.Get(fullDownloadUrl);
            yield return request.SendWebRequest();

            // If either download fails, the coroutine stops and the bulletin window is not opened
            // at all.
            if (request.result != UnityWebRequest.Result.Success)
            {
                Debug.LogError("download " + patchServerURL + "announce/" + languageType + "_Update.txt error :" + request.error);
                yield break;
            }
            updateText = request.downloadHandler.text;
            fullDownloadUrl = PatchSystem.AnnounceUrl(patchServerURL + "announce/" + languageType + "_Activity.txt");
            request = UnityWebRequest.Get(fullDownloadUrl);
            yield return request.SendWebRequest();

            if (request.result != UnityWebRequest.Result.Success)
            {
                Debug.LogError("download " + fullDownloadUrl + " error :" + request.error);
                yield break;
            }
            activityText = request.downloadHandler.text;
            // The update notice goes first and the event notice second, into the bulletin window's
            // data.
            UISystem.LoadWnd("WndForm_Bulletin", true, new UIBulletin(updateText, activityText), null);
        }
        // 遊戲系統Flow通知
        public void EnterFlow(ClientSystemFlow enterFlow)
        {
            switch (enterFlow)
            {
                // 遊戲系統初始化完成(Config下載&熱更)
                case ClientSystemFlow.AllInitDone:
                    // The player module is bound only once config and hotfix loading are complete.
                    NetSystem.BindModule(ModuleType.ClientPlayerModule, this);
                    GameObject_DownloadProgress.SetActive(false);
                    GameObject_LoginPanal.SetActive(true);
                    GameObject_Options.SetActive(true);
                    CommonUtility.Debug.Log("Load Config & Hotfix End");
                    break;
            }
        }

        public void ReceiveMsg(IClientSystemMsg msg)
        {
        }

        protected override void DoDestroy()
        {
            ClientSystemBase.Deatch(this);
        }
        public override void ModuleNotify(int ev, IModuleNotifyData data = null)
        {
            // Script generate begin : 
            // Script generate end : 
        }

        public override void NotifyUIEvent(int ev, object data = null)
        {
            switch ((SystemEventID)ev)
            {
                case SystemEventID.SetAuthBG:
                    // Alpha is forced to 1 so the background shows even if the image started
                    // transparent. Data of another type is ignored.
                    if(data is UITexture2DData UITexture2DData)
                    {
                        Image_Sprite_BG.gameObject.SetActive(true);
                        Image_Sprite_BG.sprite = UITexture2DData.Sprite2D;
                        Image_Sprite_BG.color = new Color(Image_Sprite_BG.color.r, Image_Sprite_BG.color.g, Image_Sprite_BG.color.b, 1);
                    }
                    break;
                case SystemEventID.RequestServerListSuccess:
                case SystemEventID.RequestCharacterInfoSuccess:
                    RefreshServerInfo();
                    break;
            }
        }
        public override bool OnClickBackButton()
        {
            return false;
        }
        void ConnectComplate(ServerConnectorType type)
        {
        }
        /// <summary>
        /// 初始化服務器清單
        /// </summary>
        void InitServerList()
        {
            // Clearing first means repeated calls don't duplicate entries. The value is set
            // without notifying so the initial selection does not run OnDropdown_ServerList and
            // clear the token. RemoveAllListeners keeps exactly one handler.
            Dropdown_ServerList.ClearOptions();
            Dropdown_ServerList.AddOptions(ClientSystem.GameConfig.ServerSetting.GetServerNameList());
            Dropdown_ServerList.SetValueWithoutNotify(ClientSystem.GameConfig.NowServerIndex);
            Dropdown_ServerList.gameObject.SetActive(true);
            Dropdown_ServerList.onValueChanged.RemoveAllListeners();
            Dropdown_ServerList.onValueChanged.AddListener(OnDropdown_ServerList);
        }

        /// <summary>
        /// 快速登入測試
        /// </summary>
        void FastLogin()
        {
            LoginSystem.QuickLogin();
        }

        // 刷新服務器資訊
        void RefreshServerInfo()
        {
            // Called both after the server list arrives and after the names download, so whichever
            // finishes second fills in the server name.
            var serverInfo = ClientSystem.GameConfig.ServerInfo.GetNowServerInfo();
            UIUtility.SetLoadImage(Image_Load_StatusImg,serverInfo.Load);
            Text_Load_Status.text = UIUtility.GetLoadText(serverInfo.Load);
            Text_Load_Server.text = ClientSystem.ServerTable.GetName(serverInfo.MapId);
        }

        // 查詢伺服器名稱
        void QueryServerName()
        {
            // Cleared first so names from an earlier language or server are not shown while the
            // new list downloads.
            ClientSystem.ServerTable.Clear();
            ServerConnectList serverConnectList = ClientSystem.GameConfig.ServerSetting.GetServerConnectList(ClientSystem.GameConfig.NowServerIndex);
            Main_TableDefine.LanguageType languageType = FormSystem.Type;
            string patchServerURL = serverConnectList.PatchServerURL;
            string subFileName = "announce";
            string fileName = string.Format("{0}_ServerName.txt", languageType);
            string fullDownloadUrl = patchServerURL + subFileName + "/" + fileName;
            UnityWebRequest request = UnityWebRequest.Get(PatchSystem.AnnounceUrl(fullDownloadUrl));
            // Runs when the request completes. Any failure, including malformed JSON, is logged
            // and leaves the table as cleared. The request is disposed in every case.
            request.SendWebRequest().completed += (op) =>
            {
                try
                {
                    if (request.result != UnityWebRequest.Result.Success)
                    {
                        throw new Exception(request.error);
                    }
                    // The file is a JSON object keyed by integer map id, e.g. {"3":"…"} maps id 3
                    // to its display name, looked up by RefreshServerInfo.
                    ClientSystem.ServerTable.UpdateServerName(JsonConvert.DeserializeObject<Dictionary<int, string>>(request.downloadHandler.text));
                    RefreshServerInfo();
                }
                catch (Exception ex)
                {
                    CommonUtility.Debug.LogError("download failed: " + fullDownloadUrl);
                    CommonUtility.Debug.LogError(ex.ToString());
                }
                finally
                {
                    request.Dispose();
                    request = null;
                }
            };
        }
    }
}
