/*
 * Runs a small HTTP server on a free localhost port so that pages shown by the login web views can
 * send commands back to the game through query strings. Start picks the port, starts the listener
 * and its accept loop, then fills three tables that map an "action" name to a handler. Each
 * request first passes through the "info" and platform-auth checks in ListenAsync and then goes to
 * DispatchActions, which finds the handler and closes the response. Actions in the local table
 * also need the current connect key, which changes after each accepted use, so a page must fetch a
 * fresh key through GetConnectKey before each one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using UnityEngine;

using System.Net;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

using ZalroTro;
using ZalroTro.Platform;
using ZalroTro.NetworkState;
using ZalroTro.SocialMedia;
using ZalroTro.WebServiceAction;

using CyroRo.PageManager;
using CyroRo.Config;
using CyroRo.Login;
using CyroRo.Utils;

namespace CyroRo.Login
{
    public class MISANORHttpListener : MarsSingletonBase<MISANORHttpListener>
    {
        /// <summary>
        /// Created and started in Start and shut down in Stop; ListenAsync keeps accepting requests
        /// while it is listening.
        /// </summary>
        HttpListener listener;
        /// <summary>
        /// Port picked by GetUnusedPort in Start; it stays 0 until Start has run.
        /// </summary>
        int listenPort;

        //process action on webpage 
        int _connectKey = 0;
        /// <summary>
        /// Returns the key that the next local-page action must send as its "ConnectKey" parameter;
        /// the value changes at each successful local action and whenever ListenAsync starts.
        /// </summary>
        public int GetConnectKey() { return _connectKey; }
        /// <summary>
        /// Actions that change pages or account state; DispatchActions runs them only when the
        /// request carries the current connect key.
        /// </summary>
        Dictionary<string, RequestProcess> _httpListerLocalURLAction = new Dictionary<string, RequestProcess>();
        /// <summary>
        /// Actions that open web content or start sign-in flows; they run without a connect key
        /// check.
        /// </summary>
        Dictionary<string, RequestProcess> _httpListerWebURLAction = new Dictionary<string, RequestProcess>();
        /// <summary>
        /// Actions that act on the client itself, such as the clipboard; they also skip the key
        /// check.
        /// </summary>
        Dictionary<string, RequestProcess> _httpListerClientAction = new Dictionary<string, RequestProcess>();

        void Start()
        {
            // Asks the OS for a free loopback port first, since the listener prefix below must
            // name a fixed port.
            listenPort = GetUnusedPort();

            // URI 前綴必須以斜杆結束。
            listener = new HttpListener();
            
            // Binds only to localhost, so only processes on this device can reach the server.
            listener.Prefixes.Add("http://localhost:" + listenPort + "/");
            listener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            listener.Start();
            Debug.Log("Server Started");
            // ListenAsync is async void and returns here at its first await, so Start goes on to
            // register the handlers below while the loop waits for a request.
            ListenAsync();

            // Each name can be added only once, because Dictionary.Add throws on a duplicate key;
            // running Start a second time on the same object would throw here.
            _httpListerLocalURLAction.Add("ClosePage", RequestProcessClosePage);
            _httpListerLocalURLAction.Add("PreviousPage", RequestProcessPreviousPage);
            _httpListerClientAction.Add("CopyPlayerID", RequestProcessCopyPlayerID);
            _httpListerLocalURLAction.Add("OpenPlatformBinding", RequestProcessOpenPlatformBinding);
            _httpListerLocalURLAction.Add("OpenAccountManagement", RequestProcessOpenAccountManagement);
            _httpListerLocalURLAction.Add("FanPage", RequestProcessFanPage);

            _httpListerWebURLAction.Add("News", RequestProcessNews);
            _httpListerWebURLAction.Add("CustomService", RequestProcessCustomService);
            _httpListerWebURLAction.Add("FAQ", RequestProcessFAQ);
            _httpListerWebURLAction.Add("Privacy", RequestProcessPrivacy);
            _httpListerWebURLAction.Add("UserRule", RequestProcessUserRule);
            _httpListerWebURLAction.Add("DoGoogle", RequestProcessDoGoogle);
            _httpListerWebURLAction.Add("DoFacebook", RequestProcessDoFacebook);
            _httpListerWebURLAction.Add("DoApple", RequestProcessDoApple);
            _httpListerWebURLAction.Add("DoTwitter", RequestProcessDoTwitter);
            _httpListerLocalURLAction.Add("OpenModifyPassword", RequestProcessOpenModifyPassword);
            _httpListerLocalURLAction.Add("TelephoneVerify", RequestProcessTelephoneVerify);
            _httpListerLocalURLAction.Add("MailVerify", RequestProcessMailVerify);
            _httpListerLocalURLAction.Add("ChangeAccount", RequestProcessChangeAccount);
            _httpListerLocalURLAction.Add("OpenDeteleAccount", RequestProcessOpenDeteleAccount);

            _httpListerWebURLAction.Add("FanPageFacebook", RequestProcessFanPageFacebook);
            _httpListerWebURLAction.Add("FanPageNaverCafe", RequestProcessFanPageNaverCafe);
            _httpListerWebURLAction.Add("FanPageTwitter", RequestProcessFanPageTwitter);

            _httpListerWebURLAction.Add("ConfirmResetAccount", RequestProcessConfirmResetAccount);
        }

        void Update()
        {

        }

        /// <summary>
        /// Ends the server; the pending GetContextAsync in ListenAsync then fails and the loop
        /// ends, either by the 995 break or because IsListening becomes false.
        /// </summary>
        void Stop()
        {
            listener.Stop();
            listener.Close();
        }

        public int GetListenPort()
        {
            return listenPort;
        }

        /// <summary>
        /// Draws 4 random bytes, reads them as an unsigned int, takes the remainder mod 8999 (0 to
        /// 8998) and adds 1000, so keys lie in 1000 to 9998. For example, a raw value of 9000 gives
        /// 9000 % 8999 = 1, so the key is 1001.
        /// </summary>
        int NewConnectKey()
        {
            byte[] bytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            return 1000 + (int)(BitConverter.ToUInt32(bytes, 0) % 8999);
        }

        async void ListenAsync()
        {
            // A fresh key is made each time the loop starts, so a key from an earlier session is
            // not accepted.
            _connectKey = NewConnectKey();

            while (listener.IsListening)
            {
                HttpListenerContext context = null;

                try
                {
                    // Waits for the next request; control returns to the caller until one arrives.
                    context = await listener.GetContextAsync();
                }
                catch (HttpListenerException ex)
                {
                    // An HttpListenerException with error code 995 ends the loop; any other one
                    // leaves context null, so that pass is skipped and the loop waits again.
                    if (ex.ErrorCode == 995)
                        break;
                }

                if (context != null)
                {
                    // An "info" parameter is passed on to LoginManager as a browser reply; this
                    // runs whatever the action parameter holds.
                    string strDoWeb = context.Request.QueryString["info"];
                    if (!string.IsNullOrEmpty(strDoWeb))
                    {
                        LoginManager.ProcessWebBrowserReply(strDoWeb);
                    }

                    // The platform-auth branch needs both "platform" and "authData"; it is checked
                    // on its own and does not stop the action dispatch below.
                    if (!string.IsNullOrEmpty(context.Request.QueryString["platform"]) &&
                        !string.IsNullOrEmpty(context.Request.QueryString["authData"]))
                    {
                        int platform = int.Parse(context.Request.QueryString["platform"]);
                        string authData = context.Request.QueryString["authData"];
                        // A missing "cmd" becomes 0; int.Parse throws if "platform" or "cmd" is
                        // not a number.
                        int cmd = !string.IsNullOrEmpty(context.Request.QueryString["cmd"]) ? int.Parse(context.Request.QueryString["cmd"]) : 0;

                        // Only the three shared network commands are handled here; any other cmd
                        // value, 0 included, does nothing in this branch.
                        switch (cmd)
                        {
                            case (int)CyroRo.Net.eNetCmd_Shared.RequestBindPlatform:
                                // Binding from this path always uses NO_REPLACE.
                                LoginManager.RequestBindPlatform((PlatformDefinition)platform, authData, LoginManager.BindOption.NO_REPLACE);
                                break;
                            case (int)CyroRo.Net.eNetCmd_Shared.RequestUnBindPlatform:
                                LoginManager.RequestUnBindPlatform((PlatformDefinition)platform, authData);
                                break;
                            case (int)CyroRo.Net.eNetCmd_Shared.RequestHashedAccountIdBySnsV2:
                                LoginManager.RequestHashedAccountIdBySnsV2((PlatformDefinition)platform, authData);
                                break;
                            default:
                                break;
                        }
                    }

                    // Every request reaches dispatch, which is also where its response gets
                    // closed.
                    DispatchActions(context);
                }
            }
        }

        /// <summary>
        /// Binding a TcpListener to port 0 makes the OS choose a free port; the port is read from
        /// the bound endpoint and then released for the HttpListener.
        /// </summary>
        int GetUnusedPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            return port;
        }

        /// <summary>
        /// Gate used by the handlers that need the network: when offline it shows a warning system
        /// message with code "503" and returns false, so the handler stops.
        /// </summary>
        bool IsNetworkConnect()
        {
            if (NetworkStateManager.IsNetworkConnect() == false)
            {
                MISANORLocalWebPageManager.Instance().OpenSystemMessage(MarsDefines.LogLevel.WARNING, "503", "Service Unavailable", false);
                return false;
            }
            return true;
        }

        bool IsLocalURLAction(string act)
        {
            return _httpListerLocalURLAction.ContainsKey(act);
        }

        bool IsWebURLAction(string act)
        {
            return _httpListerWebURLAction.ContainsKey(act);
        }

        bool IsClientAction(string act)
        {
            return _httpListerClientAction.ContainsKey(act);
        }

        void DispatchActions(HttpListenerContext context)
        {

            // A request with no "action" (for example, one that only carried "info" or auth data)
            // gets an HTML page that redirects after 1 second to the base URL's endPage.php with
            // type=1 and the SDK language.
            string strAction = context.Request.QueryString["action"];
            if (string.IsNullOrEmpty(strAction))
            {
                //response rebuild
                HttpListenerResponse response = context.Response;
                string resString = String.Format("<html><head><meta http-equiv='refresh' content='1;url=" + LoginManager.GetMarsBaseURL() + "Base/endPage.php?type=1&lang=" + MarsTools.GetSDKLanguage() + "'></head><body>" + "<br>" + "<div style='text-align: center;'>" + "Please wait..." + "</div>" + "</body></html>");
                byte[] buffer = System.Text.Encoding.UTF8.GetBytes(resString);
                response.ContentLength64 = buffer.Length;
                System.IO.Stream output = response.OutputStream;
                // The write is asynchronous, and the stream and response are closed in its
                // continuation so they are not closed before the bytes are sent; the method
                // returns at once.
                output.WriteAsync(buffer, 0, buffer.Length).ContinueWith((task) =>
                {
                    output.Close();
                    response.Close();
                });
                return;
            }
            else if (IsLocalURLAction(strAction))
            {
                // Convert.ToInt32 turns a missing ConnectKey (null) into 0, which never matches
                // because keys are at least 1000. On a mismatch the response is closed, the local
                // page is closed and no handler runs.
                if (_connectKey != Convert.ToInt32(context.Request.QueryString["ConnectKey"]))
                {
                    context.Response.Close();
                    MISANORLocalWebPageManager.Instance().ClosePage();
                    return;
                }

                // The key is replaced before the handler runs, so each key works for one local
                // action only; replaying the same URL then fails the check above.
                _connectKey = NewConnectKey();
                _httpListerLocalURLAction[strAction](context.Request.QueryString);
            }
            else if (IsWebURLAction(strAction))
            {
                _httpListerWebURLAction[strAction](context.Request.QueryString);
            }
            else if (IsClientAction(strAction))
            {
                _httpListerClientAction[strAction](context.Request.QueryString);
            }
            else
            {
                // An unknown action is only logged; the response is still closed below with no
                // body.
                Debug.LogError("Undefined httpsListener action : " + strAction);
            }

            // Handled actions get an empty response; the handler has already run by this point.
            context.Response.Close();
        }



        //--------------------
        delegate void RequestProcess(NameValueCollection queryString);

        void RequestProcessClosePage(NameValueCollection queryString)
        {
            MISANORLocalWebPageManager.Instance().ClosePage();
        }

        void RequestProcessPreviousPage(NameValueCollection queryString)
        {
            MISANORLocalWebPageManager.Instance().PreviousPage();
        }

        void RequestProcessCopyPlayerID(NameValueCollection queryString)
        {
            // Puts the current player id on the system clipboard.
            GUIUtility.systemCopyBuffer = LoginManager.GetPlayerId();
        }

        void RequestProcessOpenPlatformBinding(NameValueCollection queryString)
        {
            MISANORLocalWebPageManager.Instance().OpenPlatformBinding();
        }

        void RequestProcessOpenAccountManagement(NameValueCollection queryString)
        {
            MISANORLocalWebPageManager.Instance().OpenAccountManagement();
        }

        /// <summary>
        /// Pattern shared with CustomService and FAQ: once logged in, the URL is requested right
        /// away; otherwise the matching post-login action is stored and a one-click login starts,
        /// so the page opens after login.
        /// </summary>
        void RequestProcessNews(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            if (MarsFunction.IsAlreadyLogin())
            {
                string URL = "";
                // The URL and the other three arguments are all passed as empty strings.
                TelvezaPlatform.Instance().RequestNewsURL(URL, "", "", "");
            }
            else
            {
                LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_OPEN_NEWS);
                LoginManager.LoginByOneClickV2();
            }
        }

        void RequestProcessFanPage(NameValueCollection queryString)
        {
            // With more than one social media entry the fan page list is shown. Otherwise the URL
            // at index 0 is opened if it is non-empty, so a count of 0 or an empty URL opens
            // nothing.
            if (SocialMediaManager.Instance().GetSocialMediaDataCount() > 1)
            {
                MISANORLocalWebPageManager.Instance().OpenFanpage();
            }
            else
            {
                string url = SocialMediaManager.Instance().GetSocialMediaURLByIndex(0);
                if (!string.IsNullOrEmpty(url))
                {
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(url);
                }
            }
        }

        void RequestProcessCustomService(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            if (MarsFunction.IsAlreadyLogin())
            {
                string URL = "";
                TelvezaPlatform.Instance().RequestCustomerServiceURL(URL, "", "", "");
            }
            else
            {
                LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_OPEN_CUSTOM_SERVICE);
                LoginManager.LoginByOneClickV2();
            }
        }

        void RequestProcessFAQ(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            if (MarsFunction.IsAlreadyLogin())
            {
                string URL = "";
                TelvezaPlatform.Instance().RequestFaqURL(URL, "", "", "");
            }
            else
            {
                LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_OPEN_FAQ);
                LoginManager.LoginByOneClickV2();
            }
        }

        void RequestProcessPrivacy(NameValueCollection queryString)
        {
            // Content comes from stored settings for the current SDK language and is shown in an
            // embedded web view whose title is the localized "privacyPolicy" string.
            string strContent = UJMarsPlayerPrefsSettings.Instance().GetPrivacyPolicyByLanguage(MarsTools.GetSDKLanguage());
            MISANORLocalWebPageManager.Instance().OpenWebViewEmbedded(MarsUIStrings.Instance().Get("privacyPolicy"), strContent);
        }

        void RequestProcessUserRule(NameValueCollection queryString)
        {
            // Same as Privacy but with the stored user rules and the localized "provisiontext"
            // title.
            string strContent = UJMarsPlayerPrefsSettings.Instance().GetUserRuleByLanguage(MarsTools.GetSDKLanguage());
            MISANORLocalWebPageManager.Instance().OpenWebViewEmbedded(MarsUIStrings.Instance().Get("provisiontext"), strContent);
        }

        /// <summary>
        /// Pattern shared by the Facebook, Apple and Twitter handlers. When logged in, it opens the
        /// unbind URL if the platform is already bound and the bind URL if not. When not logged in,
        /// it stores the matching unbind or bind post-login action and starts a one-click login.
        /// </summary>
        void RequestProcessDoGoogle(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            if (MarsFunction.IsAlreadyLogin())
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Google))
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.UnBindWithGoogleForWeb());
                else
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.BindWithGoogleForWeb());
            }
            else
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Google))
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_UNBINDGOOGLE);
                    LoginManager.LoginByOneClickV2();
                }
                else
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_BINDGOOGLE);
                    LoginManager.LoginByOneClickV2();
                }
            }
        }

        void RequestProcessDoFacebook(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            if (MarsFunction.IsAlreadyLogin())
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Facebook))
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.UnBindWithFacebookForWeb());
                else
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.BindWithFacebookForWeb());
            }
            else
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Facebook))
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_UNBINDFACEBOOK);
                    LoginManager.LoginByOneClickV2();
                }
                else
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_BINDFACEBOOK);
                    LoginManager.LoginByOneClickV2();
                }
            }
        }
        void RequestProcessDoApple(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            if (MarsFunction.IsAlreadyLogin())
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Apple))
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.UnBindWithAppleForWeb());
                else
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.BindWithAppleForWeb());
            }
            else
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Apple))
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_UNBINDAPPLE);
                    LoginManager.LoginByOneClickV2();
                }
                else
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_BINDAPPLE);
                    LoginManager.LoginByOneClickV2();
                }
            }
        }

        void RequestProcessDoTwitter(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            if (MarsFunction.IsAlreadyLogin())
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Twitter))
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.UnBindWithTwitterForWeb());
                else
                    MISANORLocalWebPageManager.Instance().ProcessOpenURL(LoginManager.BindWithTwitterForWeb());
            }
            else
            {
                if (LoginManager.IsBindPlatform(PlatformDefinition.Twitter))
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_UNBINDTWITTER);
                    LoginManager.LoginByOneClickV2();
                }
                else
                {
                    LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_BINDTWITTER);
                    LoginManager.LoginByOneClickV2();
                }
            }
        }

        /// <summary>
        /// Sends the SECONDVERIFY web service command using the page manager's default controller
        /// and whether it has a previous page; TelephoneVerify, MailVerify and OpenDeteleAccount
        /// follow the same pattern with their own commands.
        /// </summary>
        void RequestProcessOpenModifyPassword(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            WebServiceManager.getInstance().RequestWebService(
                (int)MarsDefines.WebServicePostCommand.SECONDVERIFY,
                MISANORLocalWebPageManager.Instance().UseDefaultController,
                MISANORLocalWebPageManager.Instance().ContainsPreviousPage(),
                true,
                true);
        }

        void RequestProcessTelephoneVerify(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            WebServiceManager.getInstance().RequestWebService(
                (int)MarsDefines.WebServicePostCommand.TELEPHONEVERIFY,
                MISANORLocalWebPageManager.Instance().UseDefaultController,
                MISANORLocalWebPageManager.Instance().ContainsPreviousPage(),
                true,
                true);
        }

        void RequestProcessMailVerify(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            WebServiceManager.getInstance().RequestWebService(
                (int)MarsDefines.WebServicePostCommand.MAILVERIFY,
                MISANORLocalWebPageManager.Instance().UseDefaultController,
                MISANORLocalWebPageManager.Instance().ContainsPreviousPage(),
                true,
                true);
        }

        /// <summary>
        /// Clears stored login info, closes the local page and opens the login main page through
        /// Application.OpenURL; ConfirmResetAccount does the same steps.
        /// </summary>
        void RequestProcessChangeAccount(NameValueCollection queryString)
        {
            LoginManager.ClearInfoForLogin();
            MISANORLocalWebPageManager.Instance().ClosePage();
            Application.OpenURL(LoginManager.OpenLoginMainPage());
        }

        void RequestProcessOpenDeteleAccount(NameValueCollection queryString)
        {
            if (IsNetworkConnect() == false)
                return;

            WebServiceManager.getInstance().RequestWebService(
                (int)MarsDefines.WebServicePostCommand.DELETEACCOUNT,
                MISANORLocalWebPageManager.Instance().UseDefaultController,
                MISANORLocalWebPageManager.Instance().ContainsPreviousPage(),
                true,
                true);
        }

        /// <summary>
        /// Opens the "Facebook" social media URL only when one is configured; the NaverCafe and
        /// Twitter handlers do the same with their own keys.
        /// </summary>
        void RequestProcessFanPageFacebook(NameValueCollection queryString)
        {
            string url = SocialMediaManager.Instance().GetSocialMediaURL("Facebook");
            if (!string.IsNullOrEmpty(url))
            {
                MISANORLocalWebPageManager.Instance().ProcessOpenURL(url);
            }
        }

        void RequestProcessFanPageNaverCafe(NameValueCollection queryString)
        {
            string url = SocialMediaManager.Instance().GetSocialMediaURL("NaverCafe");
            if (!string.IsNullOrEmpty(url))
            {
                MISANORLocalWebPageManager.Instance().ProcessOpenURL(url);
            }
        }

        void RequestProcessFanPageTwitter(NameValueCollection queryString)
        {
            string url = SocialMediaManager.Instance().GetSocialMediaURL("Twitter");
            if (!string.IsNullOrEmpty(url))
            {
                MISANORLocalWebPageManager.Instance().ProcessOpenURL(url);
            }
        }

        /// <summary>
        /// Runs in the web table, so unlike ChangeAccount it needs no connect key, although it does
        /// the same steps.
        /// </summary>
        void RequestProcessConfirmResetAccount(NameValueCollection queryString)
        {
            LoginManager.ClearInfoForLogin();
            MISANORLocalWebPageManager.Instance().ClosePage();
            Application.OpenURL(LoginManager.OpenLoginMainPage());
        }
    }
}
