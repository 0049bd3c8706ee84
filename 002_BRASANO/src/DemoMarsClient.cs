/*
 * Sets up the login client as one persistent scene object and handles the server's replies to its
 * requests. Instance first looks for an existing DemoMarsClient in the scene and only creates one
 * if none is found. An Initialize overload must run before requests go out, since it stores the
 * version and network agent on LoginManager. ModifyPassword and SetNickname build batched
 * commands, and the server's answers arrive in the matching on...Reply overrides. Those overrides
 * either log the reply or pass its result codes on to MarsPlatform.
 */
using System;
using UnityEngine;
using CyroRo.Net;
using CyroRo.Reply;
using CyroRo.Login;
using CyroRo.Config;
using ZalroTro.Command;
using ZalroTro.Platform;
using LitJson;

/// <summary>
/// Demo MarsClient.
/// </summary>
public class DemoMarsClient : CyroRo.Main
{
    /// <summary>
    /// singleton pattern for class Main.
    /// </summary>
    private static DemoMarsClient _instance;
    public static DemoMarsClient Instance
    {
        get
        {
            // singleton pattern
            if (null == _instance)
            {
                // A DemoMarsClient already placed in a loaded scene is reused, so no second one is
                // created.
                _instance = FindObjectOfType(typeof(DemoMarsClient)) as DemoMarsClient;
                if (_instance == null)
                {
                    GameObject newGameObject =
                        new GameObject()
                        {
                            name = "CyroRo_Main"
                        };

                    // Keeps the created object alive across scene loads, so later Instance calls
                    // still find it through _instance.
                    DontDestroyOnLoad(newGameObject);

                    _instance = newGameObject.AddComponent<DemoMarsClient>();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Because the error flag is true, any call to this overload fails to compile.
    /// </summary>
    [Obsolete("Use [ InitUnityPlugin(string serviceURL) ] instead", true)]
    public void Initialize()
    {
        string serviceURL = MarsConfig.Get("Mars_Service").ToString();

        LoginManager.Mars_Version = MarsConfig.Get("MarsVersion").ToString();
        LoginManager.network_agent = new LoginManagerNetworkAgent(serviceURL);
        Config.Debug_ShowJsonBuffer = true;
        Config.Debug_TraceProtocol = false;
    }

    public void Initialize(string serviceURL)
    { 
        LoginManager.Mars_Version = MarsConfig.Get("MarsVersion").ToString();
        // Each call replaces the network agent with a new one built for the given URL.
        LoginManager.network_agent = new LoginManagerNetworkAgent(serviceURL);
        Config.Debug_ShowJsonBuffer = true;
        Config.Debug_TraceProtocol = false;
    }

    public void InitializeWithOS(string serviceURL, int os)
    { 
        LoginManager.Mars_Version = MarsConfig.Get("MarsVersion").ToString();
        LoginManager.network_agent = new LoginManagerNetworkAgent(serviceURL);
        // The OS code is set through a static method after the agent is created, and not on the
        // agent instance.
        LoginManagerNetworkAgent.setOsCode(os);
        Config.Debug_ShowJsonBuffer = true;
        Config.Debug_TraceProtocol = false;
    }

    protected override void V_Awake()
    {
        Debug.Log("DemoMarsClient::V_Awake");
    }

    protected override void V_ServerMaintainShow()
    {
        Debug.Log(string.Format("伺服器維修中.."));
    }

    protected override void onServerErrReply(JsonData jd)
    {
        Debug.Log ("server error happened!");
    }

    /// <summary>
    /// process login reply
    /// </summary>
    protected override void onLoginReply(JsonData jd)
    {
        Debug.Log ("登入完成");
    }

    /// <summary>
    /// process modify player id copassword reply
    /// </summary>
    protected override void onModifyPlayerIdPasswordReply(JsonData jd) 
    {
        // The numeric "result" field is cast straight to the enum, so the reply must carry it as
        // an int.
        ModifyPlayerIdPasswordReply.ReplyStatus status = (ModifyPlayerIdPasswordReply.ReplyStatus)(int)jd["result"];
        if (status == ModifyPlayerIdPasswordReply.ReplyStatus.SUCCESS)
        {
            Debug.Log("modify player id password success.");

            // Clears the stored password. The server's reply supplies the value passed on below.
            LoginManager.SetPassword("");

            string password = jd["password"].ToString();

            // The platform receives the status as its integer text, followed by the password taken
            // from the reply.
            MarsPlatform.MsgProcessDelegateModifySuccess(new string[] { ((int)status).ToString(), password });
        }
        else if (status == ModifyPlayerIdPasswordReply.ReplyStatus.STATUS_GET_PLATFORM_MGR_EXCEPTION)
        {
            // Only this status reads the extra "code" field, which is sent as a second string
            // after the status.
            ModifyPlayerIdPasswordReply.ReplyStatusCode code = (ModifyPlayerIdPasswordReply.ReplyStatusCode)(int)jd["code"];
            MarsPlatform.MsgProcessError(new string[] { ((int)status).ToString(), ((int)code).ToString() });
        }
        else
        {
            MarsPlatform.MsgProcessError(new string[] { ((int)status).ToString() });
        }

    }

    /// <summary>
    /// process request hashed account id reply
    /// </summary>
    protected override void onRequestHashedAccountIdErrorReply(JsonData jd) 
    {
        RequestHashedAccountIdReply.ReplyStatus status = (RequestHashedAccountIdReply.ReplyStatus)(int)jd["result"];
        // Each field is cast to the type it is read as, so the reply has to contain every one of
        // these keys with that type.
        int localPlatformErrorCode = (int)jd["platformErrorCode"];
        string localPlatformErrorMsg = (string)jd["platformErrorMessage"];
        int localPlatformMgrCode = (int)jd["platformMgrCode"];
        Debug.LogError (string.Format ("onRequestHashedAccountIdErrorReply, platformId:{0}, code:{1}, message:{2}, status:{3}, mgrCode:{4}.", (int)jd["platformId"], localPlatformErrorCode, localPlatformErrorMsg, status, localPlatformMgrCode));
    }

    /// <summary>
    /// process set nickname reply
    /// </summary>
    protected override void onRequestSetNicknameReply(JsonData jd) 
    {
        RequestSetNicknameReply.ReplyStatus status = (RequestSetNicknameReply.ReplyStatus)(int)jd["result"];
        if (status == RequestSetNicknameReply.ReplyStatus.SUCCESS)
        {
            // Uses the nickname the user typed, stored in LoginManager.Input_nickname, so that
            // value must be set before the request is sent.
            LoginManager.Nickname = LoginManager.Input_nickname;

            Debug.Log ("Request Set Nickname success.");
        }
        else
        {
            Debug.LogError ("modify player id password fail.");

            Debug.LogError ( string.Format("RequestSetNicknameReply error, status:{0}", status.ToString ()) );
        }
    }

    /// <summary>
    /// Modify password.
    /// </summary>
    /// <param name="newPassword">New password.</param>
    /// <param name="confirmNewPassword">Confirm new password.</param>
    public void ModifyPassword(string newPassword,  string confirmNewPassword)
    {
        // The JSON fields are filled inside the using block, before the command object is
        // disposed.
        using (BatchCmdDeliver batchCmd = new BatchCmdDeliver(eNetCmd_Shared.ModifyPlayerIdPassword))
        {
            batchCmd.JsonSet["password"] = newPassword;
            batchCmd.JsonSet["confirmPassword"] = confirmNewPassword;
        }
    }

    /// <summary>
    /// Sets the nickname.
    /// </summary>
    /// <param name="playerId">Player identifier.</param>
    /// <param name="nickname">Nickname.</param>
    public void SetNickname(string playerId, string nickname)
    {
        using (BatchCmdDeliver batchCmd = new BatchCmdDeliver (eNetCmd_Shared.RequestSetNickname)) 
        {
        	batchCmd.JsonSet ["nickname"] = nickname;
        }
    }
}
