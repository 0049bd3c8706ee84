/*
 * Drives in-game local web pages by index: each open call records the page through SwitchWebPage,
 * builds its URL from the RegisterPageURL builder for that index given the controller flag and
 * whether a previous page exists, and fires the static open callback. Open, refresh and close go
 * out only through the three static delegates, so nothing happens when a delegate is null.
 * HandleTransmitData is the path back from the page, parsing JSON that can forward login info and
 * ask to close, go back or change account.
 */
using UnityEngine;
using CyroRo.Login;
using ZalroTro;
using LitJson;
using System;
using System.Collections.Generic;

namespace CyroRo.PageManager
{
    public partial class MISANORLocalWebPageManager
    {
        /// <summary>
        /// Assigned by the host; each receives the URL in a one-element array, or an empty array on
        /// close, and is skipped when null.
        /// </summary>
        static public dEventProcess doLocalWebPageOpen = null;
        static public dEventProcess doLocalWebPageRefresh = null;
        static public dEventProcess doLocalWebPageClose = null;

        /// <summary>
        /// None means no page is showing; IsShowPage and ProcessRefreshPage both test for it.
        /// </summary>
        private PageIndex _currentIndex = PageIndex.None;

        /// <summary>
        /// Maps each page index to a builder that takes the controller flag and the previous-page
        /// flag and returns the URL; looking up an index with no entry throws.
        /// </summary>
        private Dictionary<PageIndex, System.Func<bool, bool, string>> RegisterPageURL;

        /// <summary>
        /// Gets the index of the current.
        /// </summary>
        /// <returns>The current index.</returns>
        public PageIndex GetCurrentIndex()
        {
            return _currentIndex;
        }

        /// <summary>
        /// Passed as the first argument to every URL builder.
        /// </summary>
        private bool _useDefaultController = false;
        public bool UseDefaultController
        {
            get
            {
                return _useDefaultController;
            }
            set
            {
                _useDefaultController = value;
            }
        }

        private static MISANORLocalWebPageManager _instance = null;
        /// <summary>
        /// Created lazily on the first call and returned unchanged on every later call.
        /// </summary>
        public static MISANORLocalWebPageManager Instance()
        {
            if (_instance == null)
            {
                _instance = new MISANORLocalWebPageManager();
            }
            return _instance;
        }

        public void OpenPageByIndex(PageIndex index, bool recordPreviousPage)
        {
            // SwitchWebPage runs before the URL is built, so ContainsPreviousPage is evaluated
            // after the switch.
            SwitchWebPage(index, recordPreviousPage);
            SendOpenWebPage(RegisterPageURL[index].Invoke(_useDefaultController, ContainsPreviousPage()));
        }

        /// <summary>
        /// Open UserCenter
        /// </summary>
        public void OpenUserCenter()
        {
            OpenPageByIndex(PageIndex.UserCenter,true);
        }

        /// <summary>
        /// Open Account Management
        /// </summary>
        public void OpenAccountManagement()
        {
            OpenPageByIndex(PageIndex.AccountManagement, true);
        }

        /// <summary>
        /// Open Platform Binding
        /// </summary>
        public void OpenPlatformBinding()
        {
            OpenPageByIndex(PageIndex.AccountBinding, true);
        }

        /// <summary>
        /// Open Fanpage
        /// </summary>
        public void OpenFanpage()
        {
            OpenPageByIndex(PageIndex.Fanpage, true);
        }

         /// <summary>
        /// Open Restore Account
        /// </summary>
        public void OpenRestoreAccount()
        {
            string restoreAccountUrl = LoginManager.CombineLocalRequestRestoreAccountPageURL();

            // A URL starting with file opens directly without changing the current index; any
            // other goes through ProcessWebService, which switches to the WebService index first.
            if(restoreAccountUrl.IndexOf("file") == 0)
            {
                SendOpenWebPage(restoreAccountUrl);
            }
            else
            {
                ProcessWebService(restoreAccountUrl);
            }
        }

        /// <summary>
        /// Open WebView Embedded
        /// </summary>
        public void OpenWebViewEmbedded(string title, string url)
        {
            SwitchWebPage(PageIndex.WebViewEmbedded, true);
            SendOpenWebPage(LoginManager.CombineLocalWebViewEmbeddedPageURL(_useDefaultController, ContainsPreviousPage(), title, url));
        }

        /// <summary>
        /// Open System Message
        /// </summary>
        public void OpenSystemMessage(MarsDefines.LogLevel logLevel, string title, string message, bool replaceCurrentPage = true)
        {
            // Replacing sets the index directly without SwitchWebPage, while false switches with
            // the previous page recorded.
            if (replaceCurrentPage) {
                _currentIndex = PageIndex.SystemMessage;
            } else {
                SwitchWebPage(PageIndex.SystemMessage, true);
            }

            SendOpenWebPage(LoginManager.CombineLocalSystemMessageURL(_useDefaultController, ContainsPreviousPage(), logLevel, title, message));
        }

        /// <summary>
        /// Open URL
        /// </summary>
        public void ProcessOpenURL(string url)
        {
            //trigger Url
            ProcessRefreshPage("");
            // The current page is refreshed with no alert before the URL opens outside the app.
            Application.OpenURL(url);
        }

        /// <summary>
        /// Process web service(AP api and service manager)
        /// </summary>
        public void ProcessWebService(string url)
        {
            SwitchWebPage(PageIndex.WebService, true);
            SendOpenWebPage(url);
        }

        public void ProcessRefreshPage(string alertMessage = "")
        {
            // With no page showing the URL starts empty; otherwise it is rebuilt from the current
            // index's builder with the current flags.
            string url = _currentIndex.Equals(PageIndex.None) ? "" : RegisterPageURL[_currentIndex].Invoke(_useDefaultController, ContainsPreviousPage());

            if (!string.IsNullOrEmpty(alertMessage))
            {
                // Example: a built URL ending in ?lang=en with alert Hi becomes
                // ?lang=en&alertMessage=Hi; the text is appended as given.
                url += "&alertMessage=" + alertMessage;
            }

            // Fires only when there is a URL and a refresh handler is set.
            if (!string.IsNullOrEmpty(url) && doLocalWebPageRefresh != null)
            {
                doLocalWebPageRefresh(new string[]{url});
            }
        }

        /// <summary>
        /// Handle transmit data from web page
        /// </summary>
        public void HandleTransmitData(string jsonString)
        {
            JsonData jd;

            try
            {
                jd = JsonMapper.ToObject(jsonString);
            }
            catch (Exception e)
            {
                // Malformed JSON is logged with the raw text and the message is dropped.
                Debug.LogError(string.Format("Exception:{0},\ndata: {1}", e.ToString(), jsonString));
                return;
            }

            // info and action are checked independently, so one message can carry both, with info
            // handled first.
            if (jd.Contains("info"))
            {
                LoginManager.ProcessWebBrowserReply(jd["info"].ToString());
            }

            if (jd.Contains("action"))
            {
                string action = jd["action"].ToString();

                // Actions other than these three are ignored.
                if (action.Equals("ClosePage"))
                {
                    ClosePage();
                }
                else if (action.Equals("PreviousPage"))
                {
                    PreviousPage();
                }
                else if (action.Equals("ChangeAccount"))
                {
                    //Sign out and clear current SDK account information.
                    LoginManager.ClearInfoForLogin();
                    // The page closes before the login main page opens externally at the URL
                    // OpenLoginMainPage returns.
                    ClosePage();
                    Application.OpenURL(LoginManager.OpenLoginMainPage());
                }
            }
        }

        public void ClosePage()
        {
            // The page record is cleared before the close callback runs.
            ClearPageRecord();

            if (doLocalWebPageClose != null)
            {
                doLocalWebPageClose(new string[0]);
            }
        }

        public bool IsShowPage()
        {
            return _currentIndex != PageIndex.None;
        }

        void SendOpenWebPage(string url)
        {
            if (doLocalWebPageOpen != null)
            {
                doLocalWebPageOpen(new string[] { url });
            }
        }

        /// <summary>
        /// Define local URl index
        /// </summary>
        public enum PageIndex
        {
            /// <summary>
            /// Means no page is open; the page values after it count up from 1.
            /// </summary>
            None = 0,

            UserCenter,
            AccountManagement,
            AccountBinding,
            Fanpage,

            WebViewEmbedded,
            SystemMessage,
            WebService
        }       

        public delegate void dEventProcess(string[] args);
        public delegate TResult Func<out TResult>();
    }
}
