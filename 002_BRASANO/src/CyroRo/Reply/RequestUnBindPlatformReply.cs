/*
 * Handles the server's reply to a platform unbind request. The reply id is checked first, then the
 * status: a failure passes the code to the platform error handler and, for two mismatch codes,
 * refreshes the open web page with a localized alert. On success it reads the account, player and
 * platform ids from numbered keys, clears the cached profile values for that platform, updates the
 * bound-platform list, saves the login info and reports success with the player and platform ids.
 */
using CyroRo.Config;
using CyroRo.Login;
using CyroRo.PageManager;
using CyroRo.Utils;
using ZalroTro;
using LitJson;
using ZalroTro.Platform;
using System;
using System.Linq;
using UnityEngine;

namespace CyroRo.Reply
{
    public class RequestUnBindPlatformReply : CyroRo.Net.NetReplyBase
    {
        public override void OnNetReply(JsonData jd)
        {
            Debug.Log(string.Format("RequestUnBindPlatformReply::OnNetReply {0}", jd.ToJson()));

            // A reply whose id is not the unbind reply is logged and ignored, leaving every field
            // unchanged.
            if ((int)jd[CyroRo.Net.NetConst.JDKEY_REPLY] != (int)CyroRo.Net.eNetCmd_Shared.RequestUnBindPlatform_reply)
            {
                Debug.LogError(string.Format("Unexpected Cmd,jd={0}", jd.ToJson()));
                return;
            }

            result = (int)jd[CyroRo.Net.NetConst.JDKEY_STATUS];

            // Every nonzero status is reported; only the two mismatch codes also refresh the page
            // with an alert.
            if (result != (int)UnBindPlatformReplyEnum.UnBindPlatform_SUCCESS)
            {
                MarsPlatform.MsgProcessError(new string[] { result.ToString() });

                if (result == (int)UnBindPlatformReplyEnum.UnBindPlatform_STATUS_UNBIND_ACCOUNT_NOT_MATCH)
                {
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(MarsUIStrings.Instance().Get("UnbindAccountNotMatch"));
                }
                else if (result == (int)UnBindPlatformReplyEnum.UnBindPlatform_STATUS_UNBIND_UID_NOT_MATCH)
                {
                    MISANORLocalWebPageManager.Instance().ProcessRefreshPage(MarsUIStrings.Instance().Get("UnbindUIdNotMatch"));
                }
            }
            else
            {
                // These numbered keys are read only on success and must be present with the types
                // cast here.
                accountId = jd["0"].ToString();
                playerId = jd["1"].ToString();
                platformId = (int)jd["2"];
                isGameRestart = (int)jd["3"];

                // Cached values for the unbound platform are cleared before the bound list and
                // login info are updated.
                HandleUnbindPlatformUniqueEvent((PlatformDefinition)platformId);

                if (jd.Contains("5"))
                {
                    LoginManager.SetBindPlatformList(jd["5"]);
                }
                else  
                {
                    // Without key 5 the bound list is replaced by an empty JsonData.
                    LoginManager.SetBindPlatformList(new JsonData());
                }

                LoginManager.SaveInfoForLogin(accountId, playerId);

                // The player id and platform id go out as strings, in that order.
                MarsPlatform.MsgProcessDelegateUnBindSuccess(new string[] { playerId.ToString(), platformId.ToString() });
            }
        }

        /// <summary>
        /// Writes empty strings over the stored user id, display name and, for three of the four
        /// platforms, photo entries of the unbound platform; any other platform changes nothing.
        /// </summary>
        private void HandleUnbindPlatformUniqueEvent(PlatformDefinition platformId)
        {
            switch (platformId)
            {
                case PlatformDefinition.Facebook:
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Facebook_UID", "", true);
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Facebook_Display_Name", "", true);
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Facebook_Photo_Uri", "", true);
                    break;
                case PlatformDefinition.Google:
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Google_Uid", "", true);
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Google_Display_Name", "", true);
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Google_Photo_Uri", "", true);
                    break;
                case PlatformDefinition.Apple:
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Apple_Uid", "", true);
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Apple_Display_Name", "", true);
                    break;
                case PlatformDefinition.Twitter:
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Twitter_Uid", "", true);
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Twitter_Display_Name", "", true);
                    UJMarsPlayerPrefs.Instance().SetMarsPrefsData("Twitter_Photo_Url", "", true);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stays -1 until a matching reply sets it from the status key.
        /// </summary>
        int result = -1;
        string accountId = string.Empty;
        string playerId = string.Empty;
        int platformId;
        int isGameRestart;

        #region Enumerate

        /// <summary>
        /// Values of the reply's status key; zero is success and only the two mismatch codes get
        /// their own alert.
        /// </summary>
        public enum UnBindPlatformReplyEnum
        {
            UnBindPlatform_SUCCESS = 0,
            UnBindPlatform_INPUT_PARAMS_ERROR = 36001,
            UnBindPlatform_PARAM_COUNT_ERROR = 36002,

            UnBindPlatform_STATUS_UNBIND_ACCOUNT_NOT_MATCH = 36008,
            UnBindPlatform_STATUS_UNBIND_UID_NOT_MATCH = 36009,
            UnBindPlatform_STATUS_NOT_BIND = 36010,
        }

        #endregion
    }
}
