/*
 * Builds login and platform-binding requests and turns server replies into platform callbacks, all
 * through the shared Main.InnerStaticInstance.NetMgr. onNetReplySubjectNotify dispatches on the
 * notify kind. A hashed-account-id reply saves the ids and goes straight into
 * LoginByHashedAccountId, so that request leads to a login with no second call from the caller.
 * Each request method fills JsonSet fields and then calls Dispose, and every field is set before
 * that call.
 */
using CyroRo.Login.Platform;
using CyroRo.Net;
using static CyroRo.Login.LoginManager;
using LitJson;
using ZalroTro.Platform;
using System.Collections;

namespace CyroRo.Login
{
    public class LoginManagerNetworkAgent : NetObserverLinker, ILoginManagerNetworkAgent
    {
        /// <summary>
        /// Starts at 3 and is static, so a setOsCode call changes the os value of every later
        /// request from any instance.
        /// </summary>
        private static int _osCode = 3;

        public static int getOsCode()
        {
            return _osCode;
        }
        public static void setOsCode(int os)
        {
            _osCode = os;
        }

        public LoginManagerNetworkAgent(string serverUrl)
        {
            // Sets the URL on the shared network manager, so creating another agent redirects
            // NetMgr for all its users.
            Main.InnerStaticInstance.NetMgr.SetGameServerURL(serverUrl);
            this.attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.RequestHashedAccountId_reply).observer);
            this.attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.SimulateToken_reply).observer);
            this.attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.RequestBindPlatform_reply).observer);
            this.attachNetReplyObserver(NetReplyCollect.GetReplySubject(eNetCmd_Shared.RequestExistedHashedAccountIdBySns_reply).observer);

        }

        public void ReleaseObserver()
        {
            ObserverLinker_Destroy();
        }


        public void SetConnSession(string session)
        {
            // Writes to the shared NetMgr, so this session, and the passkey below, apply to all
            // later traffic on that manager.
            Main.InnerStaticInstance.NetMgr.Session = session;
        }

        public void SetConnPasskey(int passkey)
        {
            Main.InnerStaticInstance.NetMgr.PassKey = passkey;
        }

        protected override void onNetReplySubjectNotify(MISANORSubject suject, eSubjectKind notifyKind, ArrayList args)
        {
            // The first two args must be strings (account id, player id), or the cast throws. The
            // ids are saved before login is sent, and the device id comes from LoginManager, not
            // from the reply.
            if (notifyKind == eSubjectKind.RequestHashAccountIdReplyNotify)
            {
                string accountId = (string)args[0];
                string playerId = (string)args[1];
                string deviceId = LoginManager.GetDeviceId();

                LoginManager.SaveInfoForLogin(accountId, playerId);
                LoginByHashedAccountId(accountId, playerId, deviceId);
            }
            else if (notifyKind == eSubjectKind.RequestLoginReplyNotify)
            {
                // Copies each arg to a string in order; a null arg would throw here. The result is
                // forwarded only when the post-login action is NORMAL_LOGIN, and this method drops
                // it for any other action.
                string[] ret = new string[args.Count];
                for (int i = 0; i < args.Count; i++)
                {
                    ret[i] = args[i].ToString();
                }
                if (LoginManager.GetActionAfterLogin() == ActionAfterLogin.NORMAL_LOGIN)
                {
                    MarsPlatform.MsgProcessSuccess(ret);
                }
            }
            else if (notifyKind == eSubjectKind.RequestError)
            {
                // Forwards only the first two args as strings.
                MarsPlatform.MsgProcessError(new string[2] { args[0].ToString(), args[1].ToString() });
            }
            else if (notifyKind == eSubjectKind.RequestBindPlatformNotify)
            {
                // Skips args[0] and forwards args[1] and args[2]; kinds no branch matches are
                // ignored.
                MarsPlatform.MsgProcessDelegateBindSuccess(new string[2] { args[1].ToString(), args[2].ToString() });
            }
        }

        public void RequestHashedAccountId(string deviceId, bool forceCreateAccount)
        {
            CmdDeliver request = new CmdDeliver(eNetCmd_Shared.RequestHashedAccountId);
            // The device id travels under the "session" key; f is "1" when account creation is
            // forced, else "0", and regid is always the literal "NOREGID".
            request.JsonSet["session"] = deviceId;

            //尝试创建游戏账号
            request.JsonSet["f"] = forceCreateAccount ? "1" : "0";

            request.JsonSet["os"] = getOsCode();

            //推送设备的regid,专给mars_agent类游戏用的
            request.JsonSet["regid"] = "NOREGID";
            request.Dispose();
        }

        public void RequestHashedAccountIdBySns(string deviceId, PlatformDefinition platformId, string token)
        {
            CmdDeliver request = new CmdDeliver(eNetCmd_Shared.RequestHashedAccountIdBySns);

            //NOTICE:下面这行占位符"NOREGID"是为了兼容。
            int os = getOsCode();
            // Packs five comma-joined fields into session: for device "abc", a platform whose enum
            // value is 1, the default os 3 and token "t", the value is "abc,1,3,NOREGID,t". The V2
            // and Existed variants build the same string under their own commands.
            request.JsonSet["session"] = deviceId + "," + ((int)platformId).ToString() + "," + os.ToString() + "," + "NOREGID" + "," + token;
            request.Dispose();
        }

        public void RequestHashedAccountIdBySnsV2(string deviceId, PlatformDefinition platformId, string token)
        {
            CmdDeliver request = new CmdDeliver(eNetCmd_Shared.RequestHashedAccountIdBySnsV2);

            //NOTICE:下面这行占位符"NOREGID"是为了兼容。
            int os = getOsCode();
            request.JsonSet["session"] = deviceId + "," + ((int)platformId).ToString() + "," + os.ToString() + "," + "NOREGID" + "," + token;
            request.Dispose();
        }

        public void LoginByHashedAccountId(string accountId, string playerId, string deviceId)
        {
            CmdDeliver request = new CmdDeliver(eNetCmd_Shared.LoginByHashedAccountId);
            request.JsonSet["session"] = deviceId;
            // The ids go under the keys "0" and "1"; password version, os and Mars_Version are
            // read at call time.
            request.JsonSet["0"] = accountId;
            request.JsonSet["1"] = playerId;

            request.JsonSet["pwd_version"] = LoginManager.GetPasswordVersion();
            request.JsonSet["os"] = getOsCode();
            request.JsonSet["version"] = LoginManager.Mars_Version;
            request.Dispose();
        }

        public void RequestBindPlatform(string deviceId, PlatformDefinition platformId,
                        string token, LoginManager.BindOption option = LoginManager.BindOption.NO_REPLACE)
        {
            BatchCmdDeliver request = new BatchCmdDeliver(eNetCmd_Shared.RequestBindPlatform, true, false);
            // The payload goes under "data" as device, platform, option and token, with option
            // cast to int and defaulting to NO_REPLACE.
            request.JsonSet["data"] = deviceId + "," + ((int)platformId).ToString() + "," + ((int)option).ToString() +
                "," + token;
            request.Dispose();
        }

        public void RequestUnBindPlatform(PlatformDefinition platformId, string token)
        {
            BatchCmdDeliver request = new BatchCmdDeliver(eNetCmd_Shared.RequestUnBindPlatform, true, false);
            // Unbinding sends only platform and token, with no device id.
            request.JsonSet["data"] = ((int)platformId).ToString() + "," + token;
            request.Dispose();
        }

        public void RequestHashedAccountIdV2(string deviceId, bool forceCreateAccount)
        {

            CmdDeliver request = new CmdDeliver(eNetCmd_Shared.RequestHashedAccountIdV2);
            // Same fields as RequestHashedAccountId; only the command differs.
            request.JsonSet["session"] = deviceId;

            //尝试创建游戏账号
            request.JsonSet["f"] = forceCreateAccount ? "1" : "0";

            request.JsonSet["os"] = getOsCode();

            //推送设备的regid,专给mars_agent类游戏用的
            request.JsonSet["regid"] = "NOREGID";
            request.Dispose();
        }

        public void RequestHashedAccountIdByPlayerId(string playerId)
        {
            CmdDeliver request = new CmdDeliver(eNetCmd_Shared.RequestHashedAccountIdByPlayerId);
            request.JsonSet["session"] = playerId;
            request.Dispose();
        }

        public void RequestExistedHashedAccountIdBySns(string deviceId, PlatformDefinition platformId, string token)
        {
            CmdDeliver request = new CmdDeliver(eNetCmd_Shared.RequestExistedHashedAccountIdBySns);

            //NOTICE:下面这行占位符"NOREGID"是为了兼容。
            int os = getOsCode();
            request.JsonSet["session"] = deviceId + "," + ((int)platformId).ToString() + "," + os.ToString() + "," + "NOREGID" + "," + token;
            request.Dispose();
        }
    }
}
