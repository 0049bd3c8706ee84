/*
 * Supplies the chat panel's layout constants and its emoji and sticker picker, plus the widget
 * settings for a player portrait. ChatPhizManager reads every row of the emoji/sticker table once,
 * groups the rows by tab number into a header entry and a list of cached button widgets, and
 * tracks which tab is current. Each ChatPhizButtonWidget draws either a Unicode glyph as text or
 * an image, and hands its data back to ClickPhizButton when pressed. A click switches the tab,
 * appends an emoji to the bound text controller, or reports a sticker id, and is then forwarded to
 * the callback given to SetMainCallBack. GetAllPhizData and SetMainCallBack must both run before
 * the page getters or a click, since those read the dictionaries and the callback directly.
 */
namespace Game.Chat
{
    using System;
    using System.Collections.Generic;
    using Unity.UIWidgets.foundation;
    using Unity.UIWidgets.painting;
    using Unity.UIWidgets.ui;
    using Unity.UIWidgets.rendering;
    using Unity.UIWidgets.widgets;
    using Unity.UIWidgets.material;
    using GameEngine.Data.Client;
    using GameEngine;
    using Unity.UIWidgets.gestures;

    /// <summary>
    /// Holds only fixed layout values and resource paths: every member is a compile-time const
    /// except the two static properties, so the class keeps no state.
    /// </summary>
    public class WidgetConfig
    {
        public const float NameFontSize = 30f;

        public const float FixedSize = 0.1026f;

        public const float IconWidthRatio = 1f;

        /// <summary>
        /// Recomputed on each read from two consts: 1 + 0.177 = 1.177, so editing either
        /// IconWidthRatio or IconMargin changes this sum as well.
        /// </summary>
        public static float IconTotalUsedRatio
        {
            get { return IconWidthRatio + IconMargin; }
        }

        public const float IconMargin = 0.177f;

        public const float NameMargin = 1.387f;

        public const float StickerMargin = 1.387f;

        public const float PhotoMargin = 1.407f;

        public const float ShareMargin = 1.32f;

        public const float VoiceMargin = 1.32f;

        public const float ShareBottomMargin = 0.11f;

        public const float MsgBottomSpace = 0.102f;

        public const float IconTopSpace = 0.086f;

        public const float TextFitHeightRatio = 2f;

        public const float TextBottomSpace = 0.175f;

        public const float TextMargin = 1.32f;

        public const float TextTopSpace = 0.15f;

        public const float TextNameBottomSpace = 0.087f;

        public const float TextTransIconWidthRatio = 0.87f;

        public const float TextTransIconOriginWidth = 52f;

        public const float TextTransIconOriginHeight = 40f;

        public const float MineTextTopSpaceRatio = 0.228f;

        public const float TextLeftPaddingRatio = 1.39f;

        public const float TextTopPaddingRatio = 0.82f;

        public const float TextRightPaddingRatio = 1.39f;

        public const float TextBottomPaddingRatio = 0.82f;

        public const float MineTextLeftRect = 10f;

        public const float MineTextTopRect = 10f;

        public const float MineTextRectWidth = 1f;

        public const float MineTextRectHeight = 1f;

        public const float TextLeftRect = 23f;

        public const float TextTopRect = 10f;

        public const float TextRectWidth = 1f;

        public const float TextRectHeight = 1f;

        public const float TextBoxFitHeightRatio = 0.3f;

        public const float TextWordSpaceRatio = 0.29f;

        public const float TranslateLineLeftRect = 0.1f;

        public const float TranslateLineTopRect = 0.1f;

        public const float TranslateLineWidth = 0.1f;

        public const float TranslateLineHeight = 0.1f;

        public const int TextStyleColorA = 0;
        public const int TextStyleColorR = 0;
        public const int TextStyleColorG = 0;
        public const int TextStyleColorB = 0;

        public const float StickerTopSpace = 22.5f;

        public const float MineStickerTopSpace = 30f;

        public const float StickerDiagonalRatio = 0.1184f;

        public const float MineStickerDiagonalRatio = 0.1184f;

        public const float MineStickerFitHeightRatio = 2f;

        public const float PhotoFramWidthCount = 2f;

        public const float PhotoSizeRatio = 0.216f;

        public const float PhotoDiagonalLengthRatio = 0.313f;

        public const float PhotoTopSpace = 22.5f;

        public const float PhotoNameBottomSpace = 0.087f;

        public const float PhotoHeight = 126f;

        public const float PhotoHeightRatio = 106f;

        public const float PhotoBottomSpace = 0.126f;

        public const float MinePhotoFitHeightRatio = 2f;

        public const float MinePhotoTopSpaceRatio = 0.2126f;

        public const float VoiceTopSpaceRatio = 0.15f;

        public const float VoiceNameBottomSpace = 0.087f;

        public const float VoiceBottomSpace = 0.175f;

        public const float MineVoiceFitHeightRatio = 2f;

        public const float MineVoiceHeightRatio = 0.228f;

        public const float VoiceLeftPaddingRatio = 1.39f;

        public const float VoiceTopPaddingRatio = 0.5f;

        public const float VoiceRightPaddingRatio = 1.39f;

        public const float VoiceBottomPaddingRatio = 0.5f;

        public const float VoiceLeftRect = 23f;

        public const float VoiceTopRect = 10f;

        public const float VoiceRectWidth = 1f;

        public const float VoiceRectHeight = 1f;

        public const float MineVoiceLeftRect = 10f;

        public const float MineVoiceTopRect = 10f;

        public const float MineVoiceRectWidth = 1f;

        public const float MineVoiceRectHeight = 1f;

        public const float VoiceButtonWidth = 6.5f;

        public const float VoiceButtonHeight = 1.64f;

        public const float VoiceButtonImageWidthRatio = 1.64f;

        public const float VoiceButtonImageHeightRatio = 1.64f;

        public const float VoiceButtonImageOriginWidth = 46f;

        //Icon图片宽度原图
        public const float VoiceButtonImageOriginHeight = 34f;

        //Icon图片高度原图
        public const int VoiceTextMaxLines = 1;

        public const float LoadingShareHeightRatio = 17.43f;

        public const float LoadingShareHeighMarginRatio = 0.23f;

        public const float LoadingShareHeightSpaceRatio = 0.05f;

        public const float LoadingTextHeightRatio = 0.11f;

        public const float LoadingPhotoHeightRatio = 0.126f;

        public const float LoadingFitHeightRatio = 2f;

        public const float LoadingContainerSizeRatio = 0.67f;

        public const float LoadingBottomHeightRatio = 0.126f;

        public const float LoadingBottomWidth = 1f;

        public const float WarningShareHeightRatio = 17.43f;

        public const float WarningShareHeighMarginRatio = 0.23f;

        public const float WarningShareHeightSpaceRatio = 0.05f;

        public const float WarningTextHeightRatio = 0.11f;

        public const float WarningPhotoHeightRatio = 0.126f;

        public const float WarningContainerFontSizeRatio = 2f;

        /// <summary>
        /// Defined through the loading value rather than its own literal, so the warning and
        /// loading containers both use 0.67 and change together.
        /// </summary>
        public const float WarningContainerSizeRatio = LoadingContainerSizeRatio;

        public const float WarningBottomHeightRatio = 0.126f;

        public const float WarningBottomWidth = 1f;

        public const int NameExpandFlex = 36;

        public const int NameMaxLine = 1;

        public const string MessagePicIconPath = "Chat/Other/MessagePic_Icon";

        public const string EmojiStickerPath = "Chat/EmojiSticker/";

        //写死的路径
        public const string PhotoPath = "Chat/Piece/MessagePic_Bg";

        public const string VoiceMineIconPath = "Chat/Other/ChatVoice_Mine";

        public const string VoiceOtherIconPath = "Chat/Other/ChatVoice_Other";

        public const string MineMessageBoxPath = "Chat/Other/MessageBox_Mine_1";

        public const string OtherMessageBoxPath = "Chat/Other/MessageBox_Other_1";

        public const string PlayOtherVoiceGIFPath = "Chat/Other/ChatVoice_Play_Other.gif";

        public const string PlayMineVoiceGIFPath = "Chat/Other/ChatVoice_Play_Mine.gif";

        public const string LoadingGIFPath = "Chat/Other/Chat_Loading.gif";

        public const string UndeliverablePath = "Chat/Btn/Chat_Undeliverable";

        public const string TranslateLinePath = "Chat/Piece/Trans_Line";

        public const float WorldCountLimit = 15f;

        //限制消息上限
        public const float MsgWidthSpace = 2.8f;

        //消息区两边空白大小

        public const float NameBottomSpace = 5.5f;

        //名字下部区域离底部的距离

        public static float MsgWidgth
        {
            // A get-only property rather than a const, so it returns 17.8 on each read but cannot
            // appear in const expressions or attribute arguments.
            get { return 17.8f; }
        }

        public const float ResendTime = 5f;

        public const string VoiceMsgDecoration = "'";

        public const string GIFExtension = ".gif";

        public const string MP3Extension = ".mp3";

        public const uint FontColor = 0xFFFFFFFF;
    }

    /// <summary>
    /// Immutable settings for one cell of the picker; the drawing is done by
    /// ChatPhizButtonWidgetState, which reads these fields through widget.
    /// </summary>
    public class ChatPhizButtonWidget : StatefulWidget
    {
        public readonly PhizClickData mBtnInfo;
        public readonly Action<PhizClickData> mOnClick;
        public readonly Alignment mAlignment;
        /// <summary>
        /// Nullable sizes: a null mButtonWidth makes the cell width and height null, since float?
        /// plus float gives null, leaving the cell unsized, while the emoji branch reads
        /// mPicWidth.Value and so needs it set.
        /// </summary>
        public readonly float? mButtonWidth;
        public readonly float? mPicWidth;
        /// <summary>
        /// bSelect is true only for the tab header of the current page, as set in
        /// GetPhizTypeWidget; bPreview makes the image branch load the preview path instead of img.
        /// </summary>
        public readonly bool bSelect;
        public readonly bool bPreview;

        public ChatPhizButtonWidget(
            PhizClickData btnInfo,
            Alignment alignment,
            Action<PhizClickData> onClick,
            float? buttonWidth = null,
            float? picWidth = null,
            bool select = false,
            bool preview = false) : base()
        {
            this.mBtnInfo = btnInfo;
            this.mOnClick = onClick;
            this.mAlignment = alignment;
            this.mButtonWidth = buttonWidth;
            this.mPicWidth = picWidth;
            this.bSelect = select;
            this.bPreview = preview;
        }

        public override State createState()
        {
            return new ChatPhizButtonWidgetState();
        }

        /// <summary>
        /// Does nothing when no callback was given, because of the null-conditional call.
        /// </summary>
        public void OnClick()
        {
            this.mOnClick?.Invoke(this.mBtnInfo);
        }
    }

    class ChatPhizButtonWidgetState : State<ChatPhizButtonWidget>
    {
        public override Widget build(BuildContext context)
        {
            // Starts from a stretched background image and swaps it for an empty decoration below
            // when the button is not selected, so only the current tab's header shows the
            // background.
            var tempDecoration = new BoxDecoration(
                null,
                new DecorationImage(
                    new FileImage(
                        ChatPanelInfo.GetImagePath("Chat/Piece/VirtualInput_Bg", true),
                        ChatPanelInfo.FitWidth),
                    null,
                    BoxFit.fill,
                    null,
                    null,
                    ImageRepeat.noRepeat));
            if (widget.bSelect == false)
            {
                tempDecoration = new BoxDecoration(
                    null,
                    null);
            }

            // The cell is the button size plus the manager's spacing for the current tab's type,
            // so header cells also grow or shrink with whichever tab is open.
            return new Container(
                alignment: Alignment.center,
                decoration: tempDecoration,
                width: widget.mButtonWidth + Singleton<ChatPhizManager>.Instance.GetPhizListSpacingX(),
                height: widget.mButtonWidth + Singleton<ChatPhizManager>.Instance.GetPhizListSpacingY(),
                child: GetPhizButtonPicWidget());
        }

        Widget GetPhizButtonPicWidget()
        {
            // Only real emoji reach this branch; tab headers have id 0 and fall to the image
            // branch even for an emoji tab, loading their tab image. The font size truncates
            // mPicWidth, so 40.5 becomes 40.
            if (widget.mBtnInfo.phizType == PhizType.Emoji && widget.mBtnInfo.id != 0)
            {
                return new FlatButton(
                    onPressed: () => { widget.OnClick(); },
                    padding: EdgeInsets.all(0),
                    child: new Container(
                        alignment: Alignment.center,
                        width: widget.mButtonWidth + Singleton<ChatPhizManager>.Instance.GetPhizListSpacingX(),
                        height: widget.mButtonWidth + Singleton<ChatPhizManager>.Instance.GetPhizListSpacingY(),
                        child: new Text(
                            widget.mBtnInfo.img,
                            textAlign: TextAlign.center,
                            style: new TextStyle(
                                fontSize: (int) widget.mPicWidth.Value))
                    )
                );
            }
            else
            {
                // Used for stickers and for every tab header; with bPreview set, as list stickers
                // have, the smaller preview image is shown instead of img.
                return new FlatButton(
                    onPressed: () => { widget.OnClick(); },
                    padding: EdgeInsets.all(0),
                    child: ChatLoaderAdapt.LoadImage(
                        ChatPanelInfo.GetImagePath(
                            widget.bPreview ? widget.mBtnInfo.preview : widget.mBtnInfo.img, false),
                        widthFactor: 1,
                        alignment: Alignment.center,
                        fit: BoxFit.contain,
                        width: widget.mPicWidth,
                        height: widget.mPicWidth,
                        colorBlendMode: BlendMode.srcIn)
                );
            }
        }
    }

    /// <summary>
    /// A singleton, so the loaded tab data, the cached widgets, the current page and the callback
    /// persist for as long as the instance lives.
    /// </summary>
    public class ChatPhizManager : Singleton<ChatPhizManager>
    {
        public void GetAllPhizData()
        {
            // Loads only once: any header entry already present means the table was read, so
            // repeat calls return without rebuilding or duplicating the widget lists.
            if (phizTypeDataAllDatas.Count != 0)
                return;

            // Table order fixes the order of buttons inside each tab, and the first row seen for a
            // tab number sets that tab's header type and image.
            foreach (var data in FormSystem.Table.EmojiStickerTable.GetAllData())
            {
                //获取所有数据
                var datas = new PhizClickData
                {
                    id = data.Id,
                    phizType = data.Unicode == "" ? PhizType.Sticker : PhizType.Emoji,
                    page = data.TabNum,
                    abbr = data.Abbr
                };
                // An empty Unicode field marks a sticker. Emoji keep the glyph itself as img and
                // preview, while stickers get a backslash-separated path under Chat\EmojiSticker\
                // built from Img or PreviewImg.
                datas.img = datas.phizType == PhizType.Emoji ? data.Unicode : "Chat\\EmojiSticker\\" + data.Img;
                datas.preview = datas.phizType == PhizType.Emoji ? data.Unicode : "Chat\\EmojiSticker\\" + data.PreviewImg;
                //统一存储一份数据
                if (phizTypeDataAllDatas.ContainsKey(data.TabNum))
                {
                    // The header dictionary is the one checked, so the widget list for a tab is
                    // created in the same step that adds its header.
                    phizListDataAllWidgets[data.TabNum].Add(GetPhizListWidget(datas));
                }
                else
                {
                    //分类的按钮专属数据
                    var typeData = new PhizClickData
                    {
                        id = 0,
                        phizType = (data.Unicode == "" ? PhizType.Sticker : PhizType.Emoji),
                        img = "Chat\\EmojiSticker\\" + data.TabImg,
                        page = data.TabNum,
                        abbr = data.Abbr
                    };
                    // The header entry uses id 0, which ClickPhizButton and the button widget read
                    // as a tab switch rather than a real emoji or sticker.
                    phizTypeDataAllDatas.Add(data.TabNum, typeData);
                    phizListDataAllWidgets[data.TabNum] = new List<Widget>();
                    phizListDataAllWidgets[data.TabNum].Add(GetPhizListWidget(datas));
                }
            }
        }

        public Widget GetPhizListWidget(PhizClickData data)
        {
            // Emoji cells use emojiIconWH for both button and picture and show the glyph; sticker
            // cells use stickerIconWH and set preview so the grid shows preview images.
            if (data.phizType == PhizType.Emoji)
            {
                return new ChatPhizButtonWidget(
                    data, Alignment.center, ClickPhizButton,
                    buttonWidth: emojiIconWH,
                    picWidth: emojiIconWH,
                    select: false, preview: false);
            }
            else
            {
                return new ChatPhizButtonWidget(
                    data, Alignment.center, ClickPhizButton,
                    buttonWidth: stickerIconWH,
                    picWidth: stickerIconWH,
                    select: false, preview: true);
            }
        }

        public Widget GetPhizTypeWidget(PhizClickData data)
        {
            // Header sizes come from the panel rather than the tab type: picture width is the
            // 0.286 height share times 0.204 times 0.72, which is 0.14688 of it.
            return new ChatPhizButtonWidget(
                data, Alignment.center, ClickPhizButton,
                buttonWidth: ChatPanelInfo.MsgArea_W * 0.12f,
                picWidth: ChatPanelInfo.GetHeightPercent(0.286f) * 0.204f * 0.72f,
                select: data.page == nowPhizPage, preview: false);
        }

        public int GetNowPhizPageListCount()
        {
            // Throws KeyNotFoundException if GetAllPhizData has not run or the table has no tab
            // numbered nowPhizPage.
            return phizListDataAllWidgets[nowPhizPage].Count;
        }

        public Widget GetNowPhizPageListByIdx(int index)
        {
            // Wraps the cached button in a fresh centered cell sized as item width plus spacing
            // for the current tab; the cached widget itself is reused on every build.
            return new Container(alignment: Alignment.center,
                width: GetPhizListItemWidth() + GetPhizListSpacingX(),
                height: GetPhizListItemWidth() + GetPhizListSpacingY(),
                child: phizListDataAllWidgets[nowPhizPage][index]);
        }

        public int GetPhizTypeCount()
        {
            return phizTypeDataAllDatas.Count;
        }

        public Widget GetPhizTypeByIdx(int index)
        {
            // Converts a zero-based position to a tab number by adding one, so index 0 reads tab
            // 1; this relies on tabs being numbered 1 to N with no gaps.
            return GetPhizTypeWidget(phizTypeDataAllDatas[index + 1]);
        }

        public float GetPhizListSpacingX()
        {
            // Spacing and padding scale with the current tab's icon size. With a diagonal of 1000,
            // emojiIconWH is 40.5, giving X spacing 31.59 and Y 24.3, while stickerIconWH is
            // 103.4, giving 41.98 and 24.30.
            if (phizTypeDataAllDatas[nowPhizPage].phizType == PhizType.Emoji)
                return emojiIconWH * 0.78f;
            else
                return stickerIconWH * 0.406f;
        }

        public float GetPhizListSpacingY()
        {
            if (phizTypeDataAllDatas[nowPhizPage].phizType == PhizType.Emoji)
                return emojiIconWH * 0.6f;
            else
                return stickerIconWH * 0.235f;
        }

        public float GetPhizListPadding()
        {
            // Same pattern for padding: with a diagonal of 1000 this is 40.5 * 0.8 = 32.4 for
            // emoji tabs and 103.4 * 0.328 = 33.92 for sticker tabs.
            if (phizTypeDataAllDatas[nowPhizPage].phizType == PhizType.Emoji)
                return emojiIconWH * 0.8f;
            else
                return stickerIconWH * 0.328f;
        }

        public float GetPhizListItemWidth()
        {
            if (phizTypeDataAllDatas[nowPhizPage].phizType == PhizType.Emoji)
                return emojiIconWH;
            else
                return stickerIconWH;
        }

        public void ClickPhizButton(
            PhizClickData data)
        {
            var callbackData = new ChatBtnClickInfo();

            // Id 0 marks a tab header: the page switches here, so the next list and spacing reads
            // use the new tab.
            if (data.id == 0)
            {
                callbackData.type = ChatBtnType.PhizChangePage;
                nowPhizPage = data.page;
            }
            else
            {
                if (data.phizType == PhizType.Emoji)
                {
                    callbackData.type = ChatBtnType.Emoji;
                    // Appends the glyph to the end of the controller's text rather than at the
                    // cursor.
                    mController.text += data.img;
                }
                else if (data.phizType == PhizType.Sticker)
                {
                    callbackData.type = ChatBtnType.Sticker;
                    callbackData.data.stickId = data.id;
                }
            }

            // Called for every click type with a plain Invoke, so SetMainCallBack must have
            // supplied a callback first.
            mOnClickBtn.Invoke(callbackData);
        }

        Action<ChatBtnClickInfo> mOnClickBtn;
        TextEditingController mController;

        public void SetMainCallBack(Action<ChatBtnClickInfo> OnClickBtn,
            TextEditingController controller)
        {
            mOnClickBtn = OnClickBtn;
            mController = controller;
        }

        /// <summary>
        /// Keyed by tab number, holding the buttons built once in GetAllPhizData and returned by
        /// index for the current tab.
        /// </summary>
        private Dictionary<int, List<Widget>> phizListDataAllWidgets =
            new Dictionary<int, List<Widget>>();

        /// <summary>
        /// Also keyed by tab number; each value is the id 0 header entry, and its type decides the
        /// emoji or sticker sizing for that tab.
        /// </summary>
        private Dictionary<int, PhizClickData> phizTypeDataAllDatas =
            new Dictionary<int, PhizClickData>();

        /// <summary>
        /// Starts at tab 1 and, since the manager is a singleton, keeps the last chosen tab until
        /// another header is pressed.
        /// </summary>
        private int nowPhizPage = 1;

        /// <summary>
        /// Both icon sizes are worked out once, when the instance is created, so later changes to
        /// ChatPanelInfo.DiagonalLength do not resize existing cells.
        /// </summary>
        private float emojiIconWH = (float) ChatPanelInfo.DiagonalLength * 0.0405f;

        private float stickerIconWH = (float) ChatPanelInfo.DiagonalLength * 0.1034f;
    }

    /// <summary>
    /// Carries the settings for a player portrait: the icon path, its square size, who it belongs
    /// to and which badges to show; the drawing is left to ChatPlayerPicWidgetState.
    /// </summary>
    public class ChatPlayerPicWidget : StatefulWidget
    {
        public readonly ChatBtnClickInfo mBtnInfo;
        public readonly Action<ChatBtnClickInfo> mOnClick;
        public readonly bool mBSelf;
        public readonly bool mBTitle;
        public readonly bool mBCharacterTitle;
        public readonly float newIconWh;
        public readonly uint mPlayerId;
        public readonly string mIcon;
        public readonly bool mBNormalFrame;

        /// <summary>
        /// The full form: playerId defaults to 0 and bNormalFrame to false when not given.
        /// </summary>
        public ChatPlayerPicWidget(
            string icon,
            float newWH,
            ChatBtnClickInfo btnInfo,
            Action<ChatBtnClickInfo> onClick,
            bool bSelf,
            bool bTitle,
            bool bCharacterTitle,
            uint playerId = 0,
            bool bNormalFrame = false) : base()
        {
            mIcon = icon;
            this.mBtnInfo = btnInfo;
            this.mOnClick = onClick;
            this.mBSelf = bSelf;
            this.mBTitle = bTitle;
            this.mBCharacterTitle = bCharacterTitle;
            this.newIconWh = newWH;
            this.mPlayerId = playerId;
            this.mBNormalFrame = bNormalFrame;
        }

        /// <summary>
        /// The form other widgets build it in: the icon, its size, and the player shown (a group
        /// member or the other side of a private room), with the title badge when asked.
        /// </summary>
        public ChatPlayerPicWidget(string bgPicPath, float width, uint member = 0, bool haveFrameAndName = false, uint playerSide = 0)
            : this(bgPicPath, width, null, null, false, haveFrameAndName, false, member != 0 ? member : playerSide)
        {
        }

        /// <summary>
        /// Each call returns a new state object with no data of its own; the settings are read from
        /// the widget fields.
        /// </summary>
        public override State createState()
        {
            return new ChatPlayerPicWidgetState();
        }
    }
}
