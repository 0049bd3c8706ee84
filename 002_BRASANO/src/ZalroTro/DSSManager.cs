/*
 * Uploads images to the DSS storage service. A public method checks the session key and the size
 * limit, builds a multipart form, and starts a coroutine that polls the HTTP request every 0.1
 * seconds. Every outcome is sent to the platform as a string array: the first item is "1" for
 * success or "0" for failure, followed by download keys or an error code. SessionKey must be set
 * before any upload. The URL properties read from and write to the shared config.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ZalroTro
{
    public class DSSManager : MarsSingletonBase<DSSManager>
    {
        /// <summary>
        /// Upper limit in bytes for each uploaded image; the checks use greater-than, so an image
        /// of exactly 307200 bytes is accepted.
        /// </summary>
        private const int MaxImageSize = 307200;

        /// <summary>
        /// Records the caller's key from the most recent personal image upload.
        /// </summary>
        private string _imageKey = "";
        /// <summary>
        /// Holds the player id for the most recent personal upload, with server and character ids
        /// appended when both are given.
        /// </summary>
        private string _mixKey = "";
        /// <summary>
        /// Gates every upload: a null or empty value makes each upload fail with
        /// UPLOAD_ERROR_MISS_DSS_SESSION. The value is also sent as the DSSSession form field.
        /// </summary>
        private string _sessionKey = "";
        public string SessionKey
        {
            get => _sessionKey;
            set => _sessionKey = value;
        }
        public string UploadVoiceURL
        {
            get => CyroRo.Config.MarsConfig.GetDSSUploadURL();
            set => CyroRo.Config.MarsConfig.SetDSSUploadURL(value);
        }
        public string DownloadVoiceURL
        {
            get => CyroRo.Config.MarsConfig.GetDSSDownloadURL();
            set => CyroRo.Config.MarsConfig.SetDSSDownloadURL(value);
        }
        public string UploadPersionalImageURL
        {
            get => CyroRo.Config.MarsConfig.GetImagePersonalUploadURL();
            set => CyroRo.Config.MarsConfig.SetImagePersonalUploadURL(value);
        }
        public string UploadMessageImageURL
        {
            get => CyroRo.Config.MarsConfig.GetImageMessageUploadURL();
            set => CyroRo.Config.MarsConfig.SetImageMessageUploadURL(value);
        }
        /// <summary>
        /// Error codes sent as the second item after "0"; that same slot also carries any nonzero
        /// status returned by the server.
        /// </summary>
        public const int UPLOAD_ERROR_GET_DATA_MGR_FAIL = 1;    //数据管理器取得失败
        public const int UPLOAD_ERROR_GET_DSS_PROPERTY_FAIL = 2;//获取DSS属性失败
        public const int UPLOAD_ERROR_SESSION_KEY_NOT_MATCH = 3;//会话key不一致
        public const int UPLOAD_ERROR_UPLOAD_DENY = 4;          //上传被拒绝
        public const int UPLOAD_ERROR_CREATE_ENTITY_FAIL = 5;
        public const int UPLOAD_ERROR_GET_ENTITY_FAIL = 6;
        public const int UPLOAD_ERROR_MISS_DSS_SESSION = 7;     //缺少session
        public const int UPLOAD_ERROR_MISS_PLAYER_ID = 8;       //缺少用户id
        public const int UPLOAD_ERROR_MOVE_FILE_FAIL = 9;
        public const int UPLOAD_ERROR_FILE_SIZE_LIMIT = 10;       //上传文件大小超限（高于307200）
        public const int UPLOAD_ERROR_COMBINE_DOWNLOAD_KEY_FAIL = 11;       //图片消息下载key组成错误
        public const int UPLOAD_ERROR_NETWORK_FAIL = 12;       //network or HTTP error

        private void Awake()
        {
            gameObject.name = "DSSManager";

            if (gameObject.GetComponent<DSSManager>() == null)
            {
                gameObject.AddComponent<DSSManager>();
            }
        }


        private bool CanUpload()
        {
            return !string.IsNullOrEmpty(_sessionKey);
        }

        public void UploadPersonalImage(string key, string serverID, string characterID, byte[] imageData)
        {
            if (!CanUpload())
            {
                ZalroTro.Platform.MarsPlatform.MsgProcessImagePersonalUploadResult(new []{"0", UPLOAD_ERROR_MISS_DSS_SESSION.ToString()});
                return;
            }
            // Runs after the session check, so a missing session is reported before an oversized
            // image.
            if(imageData.Length > MaxImageSize)
            {
                ZalroTro.Platform.MarsPlatform.MsgProcessImagePersonalUploadResult(new[] { "0", UPLOAD_ERROR_FILE_SIZE_LIMIT.ToString() });
                return;
            }

            _imageKey = key;

            // Example: key "avatar", player "123", server "s1" and character "c9" give the file
            // name "avatar_123_s1_c9" and the mix key "123_s1_c9". If either id is empty, neither
            // gets the suffix, leaving "avatar_123" and "123".
            string fileName = key + "_" + MarsFunction.GetPlayerId();

            _mixKey = MarsFunction.GetPlayerId();

            if (serverID.Equals("") == false && characterID.Equals("") == false)
            {
                fileName += "_" + serverID + "_" + characterID;
                _mixKey += "_" + serverID + "_" + characterID;
            }

            var form = new WWWForm();
            form.AddField("upload_file", fileName);
            // The field name "upload_file" carries both the file name as text and the image bytes
            // under that name.
            form.AddBinaryData("upload_file", imageData, fileName);
            form.AddField("DSSSession", _sessionKey);

            StartCoroutine(DoUploadPersonalImage(form));
        }

		private IEnumerator DoUploadPersonalImage(WWWForm form)
        {
            var helper = new CyroRo.Net.HttpPostRequest(UploadPersionalImageURL, form);
            // Checks every 0.1 seconds until the request reports a reply; there is no timeout, so
            // the coroutine keeps waiting while no reply arrives.
            while (helper.isGetReply == false)
            {
                yield return new WaitForSeconds(0.1f);
            }

            // A transport error is logged and reported to the platform as a failure.
            if (false == string.IsNullOrEmpty(helper.error))
            {
                Debug.LogError(helper.error);
                ZalroTro.Platform.MarsPlatform.MsgProcessImagePersonalUploadResult(new[] { "0", UPLOAD_ERROR_NETWORK_FAIL.ToString() });
            }
            else
            {
                // The reply must be JSON whose SVRCB "0" entry holds status and, when status is 0,
                // downloadKey. Status 0 sends "1" plus the key; any other status goes out after
                // "0" as the error code.
                var json = LitJson.JsonMapper.ToObject(helper.contents);
                var core = json["SVRCB"]["0"];//获取下载key
                var status = (int)core["status"];
                if(status == 0)
                {
                    string downloadKey = (string)core["downloadKey"];
                    ZalroTro.Platform.MarsPlatform.MsgProcessImagePersonalUploadResult(new[] { "1", downloadKey});
                }else
                {
                    ZalroTro.Platform.MarsPlatform.MsgProcessImagePersonalUploadResult(new[] { "0", status.ToString() });
                }
            }
        }

        public void UploadMessageImage(byte[] largeImageData, byte[] smallImageData)
        {
            if (!CanUpload())
            {
                ZalroTro.Platform.MarsPlatform.MsgProcessImageMessageUploadResult(new[] { "0", UPLOAD_ERROR_MISS_DSS_SESSION.ToString() });
                return;
            }
            // Both images must be within the limit; if either is over, a single FILE_SIZE_LIMIT
            // failure is sent.
            if (largeImageData.Length > MaxImageSize || smallImageData.Length > MaxImageSize)
            {
                ZalroTro.Platform.MarsPlatform.MsgProcessImageMessageUploadResult(new[] { "0", UPLOAD_ERROR_FILE_SIZE_LIMIT.ToString() });
                return;
            }

            // Both parts use the player id as file name: upload_file carries the large image and
            // upload_file2 the small one.
            string fileName = MarsFunction.GetPlayerId();

            var form = new WWWForm();
            form.AddField("upload_file", fileName);
            form.AddBinaryData("upload_file", largeImageData, fileName);
            form.AddField("upload_file2", fileName);
            form.AddBinaryData("upload_file2", smallImageData, fileName);

            form.AddField("DSSSession", _sessionKey);

            StartCoroutine(DoUploadMessageImage(form));
        }

        private IEnumerator DoUploadMessageImage(WWWForm form)
        {
            var helper = new CyroRo.Net.HttpPostRequest(UploadMessageImageURL, form);
            while (helper.isGetReply == false)
            {
                yield return new WaitForSeconds(0.1f);
            }

            if (false == string.IsNullOrEmpty(helper.error))
            {
                Debug.LogError(helper.error);
                ZalroTro.Platform.MarsPlatform.MsgProcessImageMessageUploadResult(new[] { "0", UPLOAD_ERROR_NETWORK_FAIL.ToString() });
            }
            else
            {
                var json = LitJson.JsonMapper.ToObject(helper.contents);
                var core = json["SVRCB"]["0"];//获取下载key
                var status = (int)core["status"];
                if (status == 0)
                {
                    // The returned key must split into exactly three slash-separated parts; any
                    // other count is reported as UPLOAD_ERROR_COMBINE_DOWNLOAD_KEY_FAIL and the
                    // coroutine ends.
                    var keyList = ((string)core["downloadKey"]).Split('/');
                    if (keyList.Length != 3)
                    {
                        ZalroTro.Platform.MarsPlatform.MsgProcessImageMessageUploadResult(new[] { "0", UPLOAD_ERROR_COMBINE_DOWNLOAD_KEY_FAIL.ToString() });
                        yield break;
                    }
                    // Prefixes the last part with L for the large image and S for the small one:
                    // "a/b/c" gives "a/b/Lc" and "a/b/Sc", which are sent after "1" in that order.
                    string largeDownloadKey = keyList[0] + "/" + keyList[1] + "/L" + keyList[2];
                    string smallDownloadKey = keyList[0] + "/" + keyList[1] + "/S" + keyList[2];

                    ZalroTro.Platform.MarsPlatform.MsgProcessImageMessageUploadResult(new[] { "1", largeDownloadKey, smallDownloadKey });
                }
                else
                {
                    ZalroTro.Platform.MarsPlatform.MsgProcessImageMessageUploadResult(new[] { "0", status.ToString() });
                }
            }
        }
    }
}
