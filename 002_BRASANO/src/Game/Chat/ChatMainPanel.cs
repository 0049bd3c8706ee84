/*
 * Hosts the chat interface as a UIWidgets panel with ChatMainLayout as its home page. It also
 * filters UI raycasts so that clicks only land on the chat where its rendered output is not fully
 * transparent. To do that, the rendered texture is copied into a CPU-readable cache on the first
 * hit test, and again after SetNeedRenewTexture raises a flag. Safe-area refreshes raise that
 * flag, and the panel is registered with SafeAreaManager only while it is enabled.
 */
using Game.Chat;
using IFix;
using Spine;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.engine;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using UnityEngine;
using UnityEngine.UI;
using Rect = UnityEngine.Rect;

#pragma warning disable
namespace Game.Chat
{
    /// <summary>
    /// 聊天主要面板
    /// </summary>
    [Hotfix]
    public class ChatMainPanel : UIWidgetsPanel, ICanvasRaycastFilter, ISafeArea
    {
        public string RecordString = "00:00";

        public bool PanelActive { get; set; }
        public bool InputText { get; set; }
        public ChatInputType InputType { get; set; }
        public ChatFriendSettingType FriendPageType { get; set; }
        public ChatFriendListType FriendListType { get; set; }
        /// <summary>
        /// Four sort flags; only index 1 starts as true.
        /// </summary>
        public bool[] BoolFriendListSortType { get; set; } = new bool[4] { false, true, false, false };
        public ChatPanelTransData chatPanelTransData = new ChatPanelTransData();
        public string LocalImageData = "";

        // 缓存的texture
        Texture2D mTexture2D;
        /// <summary>
        /// Reusable readback target owned by toTexture2D; once assigned, mTexture2D refers to this
        /// same object.
        /// </summary>
        Texture2D _cacheTexture2D;
        // 是否需要刷新贴图的标记
        bool _needRenewTexture = false;
        public MsgPanelType MsgPanelType;
        public bool bRecord = false;

        protected override Widget createWidget()
        {
            // The page builder ignores both animation arguments and simply returns the supplied
            // builder's widget.
            return new WidgetsApp(
            pageRouteBuilder: (settings, builder) =>
            {
                return new PageRouteBuilder(
                    settings: settings,
                    pageBuilder: (BuildContext context, Animation<float> animation, Animation<float> secondaryAnimation) =>
                    {
                        return builder(context);
                    }
                );
            },
            home: new ChatMainLayout(this),
            locale: new Locale("en")
            );
        }

        /// <summary>
        /// Copies the render texture into one cached RGBA32 texture so pixels can be read on the
        /// CPU. The cache is created at the first size and recreated whenever the render texture
        /// size changes.
        /// </summary>
        Texture2D toTexture2D(RenderTexture rTex)
        {
            if (null == rTex) return null;
            // A size mismatch destroys the old texture before a new one is allocated, so at most
            // one cache texture exists at a time.
            if (null != _cacheTexture2D && (_cacheTexture2D.width != rTex.width || _cacheTexture2D.height != rTex.height))
            {
                Destroy(_cacheTexture2D);
                _cacheTexture2D = null;
            }
            if (null == _cacheTexture2D)
                _cacheTexture2D = new Texture2D(rTex.width, rTex.height, TextureFormat.RGBA32, false);
            // ReadPixels copies from the active render texture, so rTex has to be made active
            // first.
            RenderTexture.active = rTex;
            _cacheTexture2D.ReadPixels(new Rect(0, 0, rTex.width, rTex.height), 0, 0);
            _cacheTexture2D.Apply();
            return _cacheTexture2D;
        }

        public void SetNeedRenewTexture()
        {
            _needRenewTexture = true;
        }

        #region  对界面点击事件检测扩展
        /// <summary>
        /// 防止响应鼠标点击界面事件
        /// </summary>
        /// <param name="screenPoint"></param>
        /// <param name="eventCamera"></param>
        /// <returns>true表示可以响应，false表示不可以响应</returns>
        public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            // A disabled panel reports every point as a hit.
            if (!enabled)
            {
                return true;
            }
            
            // While an input mode, a friend page, a friend list or a non-empty local image is
            // active, the whole rectangle takes clicks, without any alpha test.
            if (InputType != ChatInputType.Default || FriendPageType != ChatFriendSettingType.ChatFriendSetting_None || 
                FriendListType != ChatFriendListType.ChatFriendSetting_None || LocalImageData != "")
            {
                return true;
            }

            // The snapshot is taken only when none exists or the renew flag is set, so between
            // renewals hits are tested against the last captured frame.
            if (null == mTexture2D || _needRenewTexture)
            {
                _needRenewTexture = false;
                mTexture2D = toTexture2D(texture as RenderTexture);
            }

            // If texture is not a RenderTexture, no snapshot exists and every point counts as a
            // hit.
            if (null == mTexture2D)
                return true;

            // 屏幕坐标转换到UI控件的坐标（以左下角为原点）
            Vector2 localPoint;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPoint, eventCamera, out localPoint);
            Rect rectangle = rectTransform.rect;
            // The converted point is relative to the pivot; adding pivot times size moves it to a
            // bottom-left origin. For example, with pivot 0.5 and width 200, x = -100 becomes 0.
            localPoint.x += rectTransform.pivot.x * rectangle.width;
            localPoint.y += rectTransform.pivot.y * rectangle.height;

            // uv坐标偏移
            Rect uvRect = this.uvRect;
            // Normalises to 0..1 and then maps into uvRect. For example, x = 50 of width 200 with
            // uvRect x = 0 and width 1 gives u = 0.25.
            float localU = localPoint.x / rectangle.width * uvRect.width + uvRect.x;
            float localV = localPoint.y / rectangle.height * uvRect.height + uvRect.y;

            try
            {
                // Only pixels with non-zero alpha take the click, so fully transparent areas let
                // it reach whatever lies behind.
                return mTexture2D.GetPixelBilinear(localU, localV).a != 0;
            }
            catch (UnityException ue)
            {
                CommonUtility.Debug.LogError(ue, null);
            }

            // After a logged exception the point is treated as a hit.
            return true;
        }
        #endregion

        #region 异形屏适配
        protected override void OnEnable()
        {
            base.OnEnable();
            // Registration is paired with UnRegister in OnDisable, so only enabled panels get
            // safe-area callbacks.
            SafeAreaManager.Register(this);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            SafeAreaManager.UnRegister(this);
        }

        public void RefreshSafeArea(Vector2 anchorMin, Vector2 anchorMax)
        {
            // The anchors are ignored; a safe-area change only forces a new snapshot on the next
            // hit test.
            SetNeedRenewTexture();
        }
        #endregion
    }
}
#pragma warning restore
