/*
 * A singleton that runs one web-service page request at a time. RequestWebService stores the
 * service type and page flags, then either calls CreateToken or starts a login that resumes
 * through ProcessActionAfterLogin. CreateToken sends a token command unless a local-user-center
 * precheck stops it. PushWebService builds the page URL from the base URL, the type and a Base64
 * JSON blob holding the token last given to SetToken, then hands it to a static handler or the
 * local page manager.
 */
using System;
namespace ZalroTro.WebServiceAction
{
    using System.Text;
    using CyroRo.Login;
    using ZalroTro.Command;
    using LitJson;
    using ZalroTro.TV;
    using UnityEngine;
    using ZalroTro.Mail;
    using CyroRo.Config;
    using CyroRo.PageManager;

    public class WebServiceManager
    {
		/// <summary>
		/// PushWebService passes a one-element array holding the page URL.
		/// </summary>
		public delegate void doProccess(string[] args);

		public const int PROTOCOL_REQUEST_TOKEN = 1;
		public const int PROTOCOL_CONSUME_TOKEN = 2;

		public const int STATUS_SUCCESS = 0;
		public const int STATUS_CREATE_TOKEN_FAILED = 1;
		public const int STATUS_CONSUME_TOKEN_FAILED = 2;
		
		/// <summary>
		/// These codes are switched on in CreateToken, PushWebService and getWebServiceURL. Any
		/// other value matches no case, so no page path is appended and no handler runs.
		/// </summary>
		public const int SERVICE_TELEPHONE_VERIFY = 1;
		public const int SERVICE_MAIL_VERIFY = 2;
		public const int SERVICE_MODIFY_PASSWORD = 3;
		
		public const int SERVICE_DELETE_ACCOUNT = 4;
		
        /// <summary>
        /// Assigned from outside; PushWebService skips any left null.
        /// </summary>
        public static doProccess doWebServiceTelephoneVerifyReady;
        public static doProccess doWebServiceMailVerifyReady;
        public static doProccess doWebServiceModifyPasswordReady;
        public static doProccess doWebServiceDeleteAccountReady;
		
		private static WebServiceManager instance;
		/// <summary>
		/// Empty until SetToken runs; ConsumeToken and the msdkdata blob both use the stored value.
		/// </summary>
		private string webServiceToken = "";
		private int webServiceType = SERVICE_TELEPHONE_VERIFY;
		
		/// <summary>
		/// Copied by each RequestWebService call. openByLocalUserCenter picks the delivery path and
		/// enables the CreateToken prechecks; the others go into the blob as "1" or "0".
		/// </summary>
		private bool useDefaultController;
		private bool hasPreviousPage;
		private bool openByLocalUserCenter;
		private bool embedded;
		
		public static WebServiceManager getInstance()
		{
            // Created on first use, so all fields persist between requests.
            if (instance == null) {
                instance = new WebServiceManager ();
			}
            
            return instance;
		}
		
		public void SetToken(string token)
		{
			this.webServiceToken = token;
		}
		
		public void CreateToken(int serviceType)
		{
            // For phone or mail opened from the local user center, an already bound account, a
            // verification lock or a daily lock shows a message and returns without a command. The
            // checks run in that order, so a bound account gets the bound message even when
            // locked.
            if (serviceType == SERVICE_TELEPHONE_VERIFY)
            {
                if (TelephoneVerify.getInstance().IsBind() == true && openByLocalUserCenter == true)
                {
                    string tmpMsg = MarsUIStrings.Instance().Get("phone_account_is_bound") + TelephoneVerify.getInstance().GetBoundPhoneNumber();
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(tmpMsg);
                    return;
                }

                if (TelephoneVerify.getInstance().GetAccountVerifyLockStatus() == true && openByLocalUserCenter == true)
                {
                    string tmpMsg = MarsUIStrings.Instance().Get("verifyCode_locked");
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(tmpMsg);
                    return;
                }

                if (TelephoneVerify.getInstance().GetDailyLockStatus() == true && openByLocalUserCenter == true)
                {
                    string tmpMsg = MarsUIStrings.Instance().Get("phone_verify_day_locked");
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(tmpMsg);
                    return;
                }
            }
            else if (serviceType == SERVICE_MAIL_VERIFY)
            {
                if (MailVerify.getInstance().IsBind == true && openByLocalUserCenter == true)
                {
                    string tmpMsg = MarsUIStrings.Instance().Get("email_account_is_bound") + MailVerify.getInstance().EmailAddress;
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(tmpMsg);
                    return;
                }

                if (MailVerify.getInstance().AccountVerifyLockStatus == true && openByLocalUserCenter == true)
                {
                    string tmpMsg = MarsUIStrings.Instance().Get("verifyCode_locked");
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(tmpMsg);
                    return;
                }

                if (MailVerify.getInstance().DailyLockStatus == true && openByLocalUserCenter == true)
                {
                    string tmpMsg = MarsUIStrings.Instance().Get("email_verify_day_locked");
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(tmpMsg);
                    return;
                }
            }

            MarsCmdCollect.WebServiceActionCmd_CreateToken(serviceType);
		}
		
		public void ConsumeToken()
		{
			MarsCmdCollect.WebServiceActionCmd_ConsumeToken(this.webServiceToken);
		}
		
		public void RequestWebService(int type, bool useDefaultController, bool hasPreviousPage, bool embedded, bool openByLocalUserCenter = false)
		{
            // Everything is stored before the login check because ProcessActionAfterLogin has only
            // the stored type, and URL building reads the stored flags.
            webServiceType = type;

            this.useDefaultController = useDefaultController;
            this.hasPreviousPage = hasPreviousPage;
            this.openByLocalUserCenter = openByLocalUserCenter;
			this.embedded = embedded;

			if(MarsFunction.IsAlreadyLogin()) {
				CreateToken(type);
			}
			else{
				// The token request waits until login triggers ProcessActionAfterLogin.
				LoginManager.SetActionAfterLogin(LoginManager.ActionAfterLogin.ACTION_REQUEST_WEB_SERVICE);
				LoginManager.LoginByOneClickV2();
			}
		}
		
		public void ProcessActionAfterLogin()
		{
			CreateToken(this.webServiceType);
		}
		
		public void PushWebService()
		{
            string tmpURL = getWebServiceURL();
            

            // Outside the local user center, the URL goes to the handler for the current type.
            // Inside it, the local page manager takes it whatever the type.
            if (openByLocalUserCenter == false)
            {
                switch (webServiceType)
                {
                    case SERVICE_TELEPHONE_VERIFY:
                        if (doWebServiceTelephoneVerifyReady != null)
                            doWebServiceTelephoneVerifyReady(new string[] { tmpURL });
                        break;
                    case SERVICE_MAIL_VERIFY:
                        if (doWebServiceMailVerifyReady != null)
                            doWebServiceMailVerifyReady(new string[] { tmpURL });
                        break;
                    case SERVICE_MODIFY_PASSWORD:
                        if (doWebServiceModifyPasswordReady != null)
                            doWebServiceModifyPasswordReady(new string[] { tmpURL });
                        break;
                    case SERVICE_DELETE_ACCOUNT:
                        if (doWebServiceDeleteAccountReady != null)
                            doWebServiceDeleteAccountReady(new string[] { tmpURL });
                        break;                    
                }
            }
            else
            {
                MISANORLocalWebPageManager.Instance().ProcessWebService(tmpURL);
            }
        }
		
		private string getWebServiceURL()
		{
			// The page path is appended with no separator added here.
			string tmpWebService = LoginManager.GetMarsBaseURL();

            switch(webServiceType) {
            case WebServiceManager.SERVICE_TELEPHONE_VERIFY:
				tmpWebService += "MSDK/telephoneVerifyPage.php";
                break;

            case WebServiceManager.SERVICE_MAIL_VERIFY:
				tmpWebService += "MSDK/mailVerifyPage.php";
                break;

            case WebServiceManager.SERVICE_MODIFY_PASSWORD:
				tmpWebService += "MSDK/modifyPasswordPage.php";
                break;

                case WebServiceManager.SERVICE_DELETE_ACCOUNT:
                    tmpWebService += "MSDK/deleteAccountPageForWebService.php";
                    break;
            }
			
			tmpWebService = tmpWebService + "?msdkdata=" + combineMSDKData() + "&lang=" + MarsTools.GetSDKLanguage();

			return tmpWebService;	
		}
		
		private string combineMSDKData()
		{
            try
            {
                // Seven fields: session, pass key, stored token, local listener port, and the
                // three page flags.
                JsonData json = new JsonData();
                json["session"] = LoginManager.GetConnSession();
                json["keys"] = LoginManager.GetConnPasskey();
                json["token"] = this.webServiceToken;
                json["port"] = MarsSingletonBase<MISANORHttpListener>.Instance.GetListenPort();
                json["useDefaultController"] = this.useDefaultController ? "1" : "0";
                json["hasPreviousPage"] = this.hasPreviousPage ? "1" : "0";
                json["embedded"] = this.embedded ? "1" : "0";

                UTF8Encoding m_Utf8Encoder = new UTF8Encoding();
                string m_Base64EncodedString = Convert.ToBase64String(m_Utf8Encoder.GetBytes(json.ToJson()));
                // Swapping + and / for - and _ gives the URL-safe Base64 alphabet, while '='
                // padding is kept. An exception yields an empty msdkdata.
                string result = m_Base64EncodedString.Replace("+", "-").Replace("/", "_");
                return result;
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Exception:{0}", e.ToString()));
                return "";
            }
        }
	}
}
