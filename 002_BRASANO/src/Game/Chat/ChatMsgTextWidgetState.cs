/*
 * Builds the widget tree for one chat message row, picking a layout from the message type and
 * whether the sender is the local player. build places the avatar column, spacers and the message
 * body in a Row, with the order mirrored for own messages. CreateMsg then hands off to a builder
 * per type: text bubbles with an optional translation, stickers, photos, share cards and voice
 * clips. Photo, share and voice builders parse widget.Msg as JSON into type-specific data. Several
 * builders read shared state from the ChatNetManager singleton (translations, current loading and
 * playing recordings) and push actions to the chat store dispatcher.
 */
using Game.Chat;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using Unity.UIWidgets.animation;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.material;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;
using UnityEngine;
using UnityEngine.Events;
using Color = Unity.UIWidgets.ui.Color;
using Rect = Unity.UIWidgets.ui.Rect;
using Path = System.IO.Path;

/// <summary>
/// 聊天信息文字控件
/// </summary>
namespace Game.Chat
{
    /// <summary>
    /// 文字顯示空間
    /// </summary>
    class ChatMsgTextWidgetState : State<ChatMsgTextWidget>
    {
        /// <summary>
        /// Child list for the outer Row, reused across builds; build clears it first so children
        /// from an earlier build never pile up in the row.
        /// </summary>
        private readonly List<Widget> Widgets = new List<Widget> { };
        /// <summary>
        /// Fraction of the window diagonal used as the avatar size; for example a diagonal of 2000
        /// gives iconWH = 205.2, and most spacer sizes in this class are multiples of iconWH.
        /// </summary>
        public readonly float IconFixSizeRatio = 0.1026f;
        /// <summary>
        /// Base size for sender names and voice-length text; NameFontSize * FitHeight * 2 is also
        /// the width CreateLoading reserves, and own-message containers add that amount so the
        /// status indicator fits.
        /// </summary>
        static readonly float NameFontSize = 30f; //一般文字寬高比例(需依據實際字數判定)
        /// <summary>
        /// 圖示寬度(為視窗對角線基準)
        /// </summary>
        public float iconWH { get { return (float)ChatPanelInfo.DiagonalLength * IconFixSizeRatio; } }
        /// <summary>
        /// 文字區域寬度
        /// </summary>
        private float Width { get { return ChatPanelInfo.MsgArea_W; } }
        /// <summary>
        /// 訊息串寬度
        /// </summary>
        private float MsgWidth { get { return ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple * WidgetConfig.MsgWidgth; } }
        /// <summary>
        /// 建構號上層
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override Widget build(BuildContext context)
        {
            //依照指派信息呈現畫面
            Widgets.Clear();
            // Other players' messages run avatar first and message last, left-aligned; own
            // messages reverse that order and align to the end of the row.
            if (!widget.IsMine)
            {
                // The leading spacer is iconWH * 0.177 + frameWidth, the same width used on the
                // trailing side for own messages, so both sides keep the same margin.
                Widgets.Add(new Container(width: iconWH * 0.177f + ChatPanelInfo.frameWidth, height: null));//畫面填充
                // Avatar column: a short spacer (8.6% of iconWH) drops the picture slightly, and
                // the picture carries a PlayerPicFriendPage click with the sender's id and name,
                // sent through widget.OnClick.
                Widgets.Add(new Column(children: new List<Widget> {
                new Container(width: iconWH, height: iconWH *0.086f),
                new ChatPlayerPicWidget(ChatPanelInfo.playerIconStr, iconWH, new ChatBtnClickInfo() { type = ChatBtnType.PlayerPicFriendPage, data = new ChatPanelTransData() { playerId = widget.SenderId, playerName = widget.Sender } }, widget.OnClick, false, true, true, widget.SenderId)//對方圖示 預設後續須依照訊息結構帶出相關訊息
                }, mainAxisAlignment: MainAxisAlignment.start));
                // Stickers get one more spacer between avatar and image; CreateStickerMsg
                // subtracts that same width from its own container for own messages.
                if (widget.ChatMsgType == ChatMsgType.Sticker)
                {
                    Widgets.Add(new Container(width: iconWH * 0.177f + ChatPanelInfo.frameWidth, height: null));//畫面填充
                }
                // The message body is produced by CreateMsg, which branches on ChatMsgType.
                Widgets.Add(CreateMsg());
            }
            else
            {
                // For own messages the body comes first so it sits next to the avatar on the
                // right.
                Widgets.Add(CreateMsg());
                // The extra sticker spacer mirrors the one added for other players' stickers.
                if (widget.ChatMsgType == ChatMsgType.Sticker)
                {
                    Widgets.Add(new Container(width: iconWH * 0.177f + ChatPanelInfo.frameWidth, height: null));//畫面填充
                }
                // Own avatar gets null click info and a null callback, so it passes no action to
                // OnClick.
                Widgets.Add(new Column(children: new List<Widget> {
                new Container(width: iconWH, height: iconWH *0.086f),
                new ChatPlayerPicWidget(ChatPanelInfo.playerIconStr, iconWH, null, null, true, true, true, widget.SenderId) })); //我圖示 預設後續須依照訊息結構帶出相關訊息
                // Same width as iconWH * 0.177 + frameWidth, written out from DiagonalLength and
                // IconFixSizeRatio.
                Widgets.Add(new Container(width: (float)ChatPanelInfo.DiagonalLength * IconFixSizeRatio * 0.177f + ChatPanelInfo.frameWidth, height: null));//畫面填充
            }
            // Wraps the row in a fixed-width Container (MsgArea_W) and adds a bottom gap of 10.2%
            // of iconWH between consecutive messages.
            return new Container(width: Width,
                child: new Column(children: new List<Widget> {
                    new Row(children: Widgets,
                        mainAxisAlignment: widget.IsMine ? MainAxisAlignment.end : MainAxisAlignment.start,
                        crossAxisAlignment: CrossAxisAlignment.start
                    ),
                    new Container(
                        width: null,  height: iconWH * 0.102f
                    )
                    },
                    mainAxisAlignment: MainAxisAlignment.start)
                );
        }
        /// <summary>
        /// 創造控件
        /// </summary>
        /// <returns></returns>
        private Widget CreateMsg()
        {
            // Unknown types and ShareRemarks fall through to an empty Container, so they take no
            // space.
            switch (widget.ChatMsgType)
            {
                // Sticker messages store a table id in Msg, which CreateStickerMsg parses.
                case ChatMsgType.Sticker: return CreateStickerMsg();
                // All four share types use one card layout; CreateShareMsg picks icons and text
                // per type.
                case ChatMsgType.SharePlace:
                case ChatMsgType.ShareFight:
                case ChatMsgType.ShareSpyInfo:
                case ChatMsgType.SharePvp: return CreateShareMsg();
                // ShareRemarks renders as an empty box.
                case ChatMsgType.ShareRemarks: return new Container(width: null, height: null);
                // Only plain text gets a long-press handler, which opens the copy tip through kmh.
                case ChatMsgType.Text: return new GestureDetector(onLongPress: () => kmh(), child: CreateTextMsg());
                // Guild share markers reuse the text layout but have no long-press copy.
                case ChatMsgType.GuildShareMarker: return CreateTextMsg();
                // Photo messages carry ChatImageData JSON in Msg.
                case ChatMsgType.Photo: return CreatePhoto();
                // Voice messages carry ChatRecordData JSON in Msg.
                case ChatMsgType.Voice: return CreateVoice();
                default: return new Container(width: null, height: null);
            }
        }
        /// <summary>
        /// 創造名稱 (提供空間比例)
        /// </summary>
        /// <returns></returns>
        private Widget CreateNameWithBlock(float blockWidthRatio)
        {
            // A leading spacer of iconWH * blockWidthRatio indents the name so it lines up with
            // the bubble below it; callers pass ratios derived from
            // WidgetConfig.IconTotalUsedRatio.
            return new Row(
                children: new List<Widget> {
                    new Container(width: iconWH * blockWidthRatio, height: null),
                    CreateName()
                },
                mainAxisAlignment: MainAxisAlignment.start,
                mainAxisSize: MainAxisSize.max,
                crossAxisAlignment: CrossAxisAlignment.center
            );
        }
        /// <summary>
        /// 創造名稱
        /// </summary>
        /// <returns></returns>
        private Widget CreateName()
        {
            // Width is the message area minus 1.295 avatars and 32 units, e.g. MsgArea_W 1000 and
            // iconWH 200 give 1000 − 259 − 32 = 709; height is NameFontSize scaled by FitHeight
            // and FontSizeMultiple.
            return new Container(
                    width: ChatPanelInfo.MsgArea_W - (iconWH * 1.295f) - 32f, height: NameFontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple,
                    alignment: Alignment.centerLeft,
                    child: new ChatTextWidget(widget.Sender, NameFontSize, Alignment.centerLeft, widget.NameColor, 1)
                );
        }
        /// <summary>
        /// 創造外框
        /// </summary>
        /// <returns></returns>
        private Widget CreateMsgBox()
        {
            // The displayed text passes through SensitiveContentUtility first; the translated text
            // below goes through the same call.
            string msg = SensitiveContentUtility.CorrectSensitiveContent(widget.Msg);
            // Scaled font size; padding, max width, spacing and strut height in this method are
            // all multiples of it.
            float fixSizeRatio = ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple;
            Alignment ali = Alignment.centerRight;
            // Horizontal padding is 1.39 font sizes, while vertical padding uses FitHeight *
            // FontSize * 0.82 without FontSizeMultiple, so vertical padding does not grow with the
            // font multiplier.
            EdgeInsets padding = EdgeInsets.fromLTRB(fixSizeRatio * 1.39f, ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * 0.82f, fixSizeRatio * 1.39f, ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * 0.82f);
            //實際切片來源
            Rect clipRect = Rect.fromLTWH(10f, 10f, 1f, 1f);
            // Defaults describe an own-message bubble; the branch below switches them for other
            // players.
            string pngName = "Chat/Other/MessageBox_Mine_1";
            //文字
            Color textColor = new Color(0xFFFFFFFF);

            // Other players get a different bubble image, a stretch slice 23 units in instead of
            // 10, left alignment and black text.
            if (!widget.IsMine)
            {
                // centerSlice marks the region of the bubble image that stretches; the parts
                // outside it keep their size when the bubble grows.
                clipRect = Rect.fromLTWH(23f, 10f, 1f, 1f);
                pngName = "Chat/Other/MessageBox_Other_1";
                ali = Alignment.centerLeft;
                textColor = Colors.black;
            }
            // FileImage's second argument is the image scale, taken from FitWidth here.
            var img = new BoxDecoration(image: new DecorationImage(image: new FileImage(ChatPanelInfo.GetImagePath(pngName, true), ChatPanelInfo.FitWidth), fit: BoxFit.fill, centerSlice: clipRect));

            // Word spacing is 0.29 font sizes and the strut height is 0.3 font sizes; the
            // translated text below repeats the same style.
            var msgText = new Text(msg,
                style: new Unity.UIWidgets.painting.TextStyle(inherit: true, color: textColor, fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple, wordSpacing: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple * 0.29f),
                strutStyle: new StrutStyle(height: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * 0.3f * ChatPanelInfo.FontSizeMultiple),
                textAlign: TextAlign.left);

            // A message counts as translated once ChatNetManager's TranslateMsgs holds an entry
            // for its msgId; CreateTextMsg checks the same key to decide whether to show the
            // translate button.
            var isTranslate = Singleton<ChatNetManager>.Instance.TranslateMsgs.ContainsKey(widget.msgId);
            //訊息框
            Widget w;
            // Untranslated: only the original text, capped at 15 font sizes wide, e.g. a scaled
            // font of 30 gives a 450 maximum.
            if (!isTranslate)
            {
                w = new Column(children: new List<Widget> {
                    new ConstrainedBox(constraints: new BoxConstraints(minWidth: 0,maxWidth: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple * 15f),
                        child: msgText)
                    },  mainAxisAlignment: MainAxisAlignment.start);
            }
            else
            {
                // Translated: original text, gap, a divider line, gap, then the translated text,
                // all left-aligned.
                w = new Column(children: new List<Widget> {
                           new ConstrainedBox(constraints: new BoxConstraints(minWidth: 0,maxWidth: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple*15f),
                        child: msgText)
                           ,new Container(color: null, width: null,height: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple*0.3f),
                        new ConstrainedBox(constraints: new BoxConstraints(minWidth: 0,maxWidth: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple*15f),
                        child:new Container(alignment: null, padding: null, color: null,
                        decoration: new BoxDecoration(image: new DecorationImage(image: new FileImage(ChatPanelInfo.GetImagePath("Chat/Piece/Trans_Line", true), ChatPanelInfo.FitWidth), fit: BoxFit.none, centerSlice: Rect.fromLTWH(0.1f, 0.1f, 0.1f, 0.1f),repeat:ImageRepeat.repeatX)),
                        foregroundDecoration: null, width: null, height: null, constraints: null, margin: null, transform: null, 
                        child: new Text(getStr(msg),
                        style: new Unity.UIWidgets.painting.TextStyle(inherit: true,color: new Color(0x00000000), fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple),
                        strutStyle: new StrutStyle(height: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize*0.3f * ChatPanelInfo.FontSizeMultiple),
                        textAlign: TextAlign.left, maxLines: 1))),
                           new Container(color: null, width: null,height: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple *0.3f),
                        new ConstrainedBox(constraints: new BoxConstraints(minWidth: 0,maxWidth: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple*15f),
                        child: new Text(SensitiveContentUtility.CorrectSensitiveContent(Singleton<ChatNetManager>.Instance.TranslateMsgs[widget.msgId]),
                        style: new Unity.UIWidgets.painting.TextStyle(inherit: true,color: textColor, fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple, wordSpacing: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple * 0.29f),
                        strutStyle: new StrutStyle(height: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize *0.3f* ChatPanelInfo.FontSizeMultiple),
                        textAlign: TextAlign.left))
                    },  mainAxisAlignment: MainAxisAlignment.start,crossAxisAlignment:CrossAxisAlignment.start);
            }

            // The outer Container aligns the bubble to the left or right side, and the inner
            // Container draws the bubble image around the padded text.
            return new Container(
                    alignment: ali,
                    width: null, height: null,
                    child: new Container(alignment: null, padding: padding, color: null, decoration: img, width: null, height: null, child: w, foregroundDecoration: null, constraints: null, margin: null, transform: null)
                    );
        }


        /// <summary>
        /// Packs a button type plus player id, message id and text into the click payload handed to
        /// widget.OnClick.
        /// </summary>
        private ChatBtnClickInfo GenBtnClickInfo(ChatBtnType type, uint playerId, ulong msgId, string msg)
        {
            // Fields not set here keep their ChatPanelTransData defaults.
            return new ChatBtnClickInfo()
            {
                type = type,
                data = new ChatPanelTransData()
                {
                    playerId = playerId,
                    msgId = msgId,
                    msg = msg
                }
            };
        }
        /// <summary>
        /// 創造文字訊息
        /// </summary>
        /// <returns></returns>
        private Widget CreateTextMsg()
        {
            // Only assigned on the other-player path; own messages return before it is used.
            float chatBtnSize;
            // Spacer ratios depend on WidgetConfig.IconTotalUsedRatio, so changing that config
            // shifts every indent that uses these values.
            float biasIconUsedSize = (1.32f - WidgetConfig.IconTotalUsedRatio);
            // Used to indent the sender name, which is 0.067 avatars wider than the bubble indent
            // above.
            float iconUsedRatio = (1.387f - WidgetConfig.IconTotalUsedRatio);
            // Own text messages show no name and no translate button; the status indicator from
            // GetMyMsgType sits left of the bubble.
            if (widget.IsMine)
            {
                // Adds NameFontSize * FitHeight * 2 to MsgWidth, the width CreateLoading takes, so
                // the indicator does not squeeze the bubble.
                return new Container(width: MsgWidth + NameFontSize * ChatPanelInfo.FitHeight * 2f, height: null,
                    child: new Row(children: new List<Widget> {
                        GetMyMsgType(),
                        new Column(children: new List<Widget> {
                            new Container(width: null,  height: iconWH * 0.228f),
                            CreateMsgBox(),
                            new Container(width: null,  height: iconWH * 0.175f)
                        }, mainAxisAlignment: MainAxisAlignment.start),
                        new Container(width: iconWH * biasIconUsedSize,  height: null)
                    },
                    mainAxisAlignment: MainAxisAlignment.end,
                    mainAxisSize: MainAxisSize.max,
                    crossAxisAlignment: CrossAxisAlignment.end));

            }
            // The translate button is a square two font sizes on a side.
            chatBtnSize = ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple * 2f;
            // Inner button width keeps a 40:52 shape at 87% of the square, e.g. a 60 square gives
            // 60 * 0.87 / 52 * 40 ≈ 40.15.
            float chatBtnWidth = chatBtnSize * 0.87f / 52f * 40f;
            // The payload carries the raw widget.Msg, not the sensitive-content-corrected text
            // shown in the bubble.
            var btnClickInfo = GenBtnClickInfo(ChatBtnType.Translate, widget.SenderId, widget.msgId, widget.Msg);
            Widget msgRow;
            // Once a translation exists, the translate button is left out of the row.
            if (Singleton<ChatNetManager>.Instance.TranslateMsgs.ContainsKey(widget.msgId))
            {
                msgRow = new Row(children: new List<Widget> {
                    new Container(width: iconWH * biasIconUsedSize,  height: null),
                    CreateMsgBox()
                }, mainAxisAlignment: MainAxisAlignment.start);
            }
            else
            {
                // Bottom alignment on the row keeps the button level with the bubble's lower edge.
                msgRow = new Row(children: new List<Widget> {
                    new Container(width: iconWH * biasIconUsedSize,  height: null),
                    CreateMsgBox(),
                    new Container(alignment: Alignment.bottomCenter, width: chatBtnSize, height: chatBtnSize, child: new ChatButtonWidget(ChatBtnSetting.GetInfo(ChatBtnType.Translate),
                        Alignment.center, widget.OnClick, chatBtnSize, chatBtnSize, btnClickInfo, chatBtnWidth, chatBtnSize * 0.87f))
                }, mainAxisAlignment: MainAxisAlignment.start, crossAxisAlignment: CrossAxisAlignment.end);
            }
            // btn點擊後消息帶入至顯示空間後會被吃掉 需手動補償
            return new Container(width: null, height: null,
                child: new Column(children: new List<Widget> {
                    new Container(width: MsgWidth,  height: iconWH * 0.15f),
                    CreateNameWithBlock(iconUsedRatio),
                    new Container(width: null,  height: iconWH * 0.087f),
                    msgRow,
                    new Container(width: null,  height: iconWH * 0.175f)
                },
                    mainAxisAlignment: MainAxisAlignment.start,
                    mainAxisSize: MainAxisSize.max,
                    crossAxisAlignment: CrossAxisAlignment.start));
        }
        /// <summary>
        /// 創造圖片訊息
        /// </summary>
        /// <returns></returns>
        private Widget CreateStickerMsg()
        {
            // Sticker Msg must parse as an int; int.Parse throws on any other text.
            var stickerTable = FormSystem.Table.EmojiStickerTable;
            // Fallback image used when the table has no row for that id.
            string pngName = "Chat/Other/MessagePic_Icon";
            if (stickerTable.GetData(int.Parse(widget.Msg)) != null)
            {
                // The sticker image name comes from the table row's Img field under the
                // EmojiSticker folder.
                pngName = "Chat/EmojiSticker/" + stickerTable.GetData(int.Parse(widget.Msg)).Img;
            }

            //線性排列
            if (!widget.IsMine)
            {
                // Other players' stickers: name, small gaps of fixed size, then the image aligned
                // left at 11.84% of the diagonal on each side.
                return new Container(width: null, height: null,
                child: new Column(children: new List<Widget> {
                    new Container(width: MsgWidth,  height: 22.5f), //高度補償
                    CreateName(),
                    new Container(width: MsgWidth,  height: 5.5f), //高度補償
                     new Container(alignment: Alignment.centerLeft,
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(pngName, false),null, 1f,
                        (float)ChatPanelInfo.DiagonalLength * 0.1184f,(float)ChatPanelInfo.DiagonalLength * 0.1184f,null, blendMode:BlendMode.srcIn, fit:BoxFit.contain)
                        )
            },  mainAxisAlignment: MainAxisAlignment.start, crossAxisAlignment: CrossAxisAlignment.start));
            }
            // Own stickers subtract the extra sticker spacer width that build adds, so total row
            // width matches other own messages.
            return new Container(width: MsgWidth + NameFontSize * ChatPanelInfo.FitHeight * 2f - (iconWH * 0.177f + ChatPanelInfo.frameWidth), height: null,
                child: new Row(children: new List<Widget> {
                    GetMyMsgType(), //區域配置在前
                    new Column(children: new List<Widget> {
                        new Container(width: null,  height: 30f), //高度補償
                        new Container(alignment: Alignment.centerRight,
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(pngName, false),null, 1f,
                        (float)ChatPanelInfo.DiagonalLength * 0.1184f,(float)ChatPanelInfo.DiagonalLength * 0.1184f,null, blendMode:BlendMode.srcIn, fit:BoxFit.contain)
                        )
                    }, mainAxisAlignment: MainAxisAlignment.start,crossAxisAlignment: CrossAxisAlignment.center)
                    },
                    mainAxisAlignment: MainAxisAlignment.end,
                    mainAxisSize: MainAxisSize.max,
                    crossAxisAlignment: CrossAxisAlignment.end)
                );
        }
        /// <summary>
        /// 創造圖片訊息
        /// </summary>
        /// <returns></returns>
        private Widget CreatePhoto()
        {
            // This instance is replaced by the JSON result a few lines down.
            ChatImageData chatImageData = new ChatImageData();
            bool isDown;
            //線性排列
            float? w = (ChatPanelInfo.MsgArea_W - ChatPanelInfo.frameWidth * 2f) * 0.216f;
            // Both sides start at 21.6% of the message area minus both frames, e.g. (1000 − 2 *
            // 20) * 0.216 = 207.36.
            float? h = (ChatPanelInfo.MsgArea_W - ChatPanelInfo.frameWidth * 2f) * 0.216f; //先取道最大值
            // Unadjusted size kept as the ConstrainedBox limit, before aspect correction, GIF
            // nulling or rotation change w and h.
            float containW = w.Value;
            float containH = h.Value;
            BoxFit boxFit = BoxFit.fill;
            // GIFs change this alignment below; other images stay centered.
            Alignment limg_alig = Alignment.center;
            //初始點擊事件
            chatImageData = JsonConvert.DeserializeObject<ChatImageData>(widget.Msg);
            // Stays ChatBtnType.None unless the local file is found, so tapping an image that has
            // not been downloaded sends a None click.
            var clickInfo = new ChatBtnClickInfo() { type = ChatBtnType.None };

            //檢查本地端是否存在
            string path = UnityEngine.Application.persistentDataPath + chatImageData.localName;
            // The file counts as downloaded only if it exists and its resolved path lies inside
            // the persistent data folder.
            if (IsUnderPersistentDataPath(path) && File.Exists(path))
            {
                isDown = true;
                // The click carries the whole JSON Msg so the handler can locate the image.
                clickInfo.type = ChatBtnType.ClickImage;
                clickInfo.data = new ChatPanelTransData() { msg = widget.Msg };
                path = "file://" + path;
            }
            else
            {
                // Not downloaded: the placeholder icon is shown, and for own messages an
                // UpdatePhoto action is dispatched from inside build.
                isDown = false;
                if (widget.IsMine) ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UpdatePhoto,
                    }
                });
            }

            //比例校正排版
            if (chatImageData.width > chatImageData.height)
            {
                // Landscape: width is rescaled from h by height / width.
                float ratio = chatImageData.height / chatImageData.width;
                w = ratio * h;
            }
            else if (chatImageData.height > chatImageData.width)
            {
                // Portrait: height is rescaled from w by width / height; a square image keeps both
                // sides.
                float ratio = chatImageData.width / chatImageData.height;
                h = ratio * w;
            }

            //檢查過大
            var usedX = (float)System.Math.Pow(System.Math.Pow(w.Value, 2) + System.Math.Pow(h.Value, 2), 0.5) * 0.313f;

            // Size used for the placeholder icon: 0.313 of the box diagonal, e.g. a 207.36 square
            // gives 293.25 * 0.313 ≈ 91.8; it must be taken before the GIF branch can null w and
            // h, since Value on a null float? throws.
            if (chatImageData.localName.Contains(".gif"))
            {
                // A downloaded GIF is passed null sizes; fit is fill and it sits at the top corner
                // on the sender's side.
                if (isDown)
                {
                    w = null;
                    h = null;
                }
                boxFit = BoxFit.fill; //GIF不能壓縮破壞
                limg_alig = widget.IsMine ? Alignment.topRight : Alignment.topLeft;
            }
            // An odd quarterTurns value swaps w and h; because the LoadImage calls pass (h, w) for
            // even turns and (w, h) for odd ones, the loader receives the original h then w in
            // both cases and RotatedBox does the turning.
            if (chatImageData.quarterTurns % 2 == 1)
            {
                float? tempH = h;
                h = w;
                w = tempH;
            }

            // Spacer ratios here differ from the text-message ones (1.407 and 1.387 against 1.387
            // and 1.32).
            float iconUsedRatio = (1.407f - WidgetConfig.IconTotalUsedRatio);
            float biasIconUsedRatio = (1.387f - WidgetConfig.IconTotalUsedRatio);
            //左邊
            if (!widget.IsMine)
            {
                // Other players' photos: name, then an indented row with the image or placeholder
                // inside a button.
                return new Container(width: null, height: null,
                    child: new Column(children:
                    new List<Widget> {
                            new Container(width: MsgWidth,  height: 22.5f), //高度補償
                            CreateNameWithBlock(biasIconUsedRatio),
                            new Container(width: MsgWidth,  height: iconWH  *0.087f), //高度補償
                            new Row(children: new List<Widget> {
                                    new Container(width: iconWH *iconUsedRatio,  height: null),
                                    new ConstrainedBox(null,new BoxConstraints(0f,containH,0f,containW),
                                    child: new RotatedBox(null,isDown ? chatImageData.quarterTurns : 0,child: new FlatButton(null, onPressed:()=>
                                        {
                                            // Sends ClickImage with the JSON when downloaded,
                                            // otherwise the None payload.
                                            widget.OnClick(clickInfo);
                                        },padding:EdgeInsets.all(0f),child:!isDown ? ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/MessagePic_Icon", true),null, 1f,
                                    usedX,126f * usedX / 106f,null, blendMode:BlendMode.srcIn,fit:BoxFit.contain,alignment:Alignment.center) :
                                    ChatLoaderAdapt.LoadImage(path,null, 1f,
                                    chatImageData.quarterTurns %2 == 0 ? h : w,chatImageData.quarterTurns %2 == 0 ? w : h,null, blendMode:BlendMode.srcIn,fit:boxFit,alignment:limg_alig)))
                                  )
                                }),
                            new Container(width: null,  height: iconWH *0.126f), //高度補償
                            },  mainAxisAlignment: MainAxisAlignment.start, crossAxisAlignment: CrossAxisAlignment.start));

            }

            // Own photos: status indicator, image, then a trailing spacer, all aligned to the end.
            return new Container(width: MsgWidth + NameFontSize * ChatPanelInfo.FitHeight * 2f, height: null,
                child: new Column(children: new List<Widget> {
                    new Container(width: MsgWidth, height: iconWH * 0.2126f), //高度補償
                    new Row(children: new List<Widget> {GetMyMsgType(),
                        new ConstrainedBox(null,new BoxConstraints(0f,containH,0f,containW),child:new RotatedBox(null,isDown ? chatImageData.quarterTurns : 0,child: new FlatButton(null, onPressed:()=>
                            {
                                // Same click payload as on the other-player side.
                                widget.OnClick(clickInfo);
                            },padding:EdgeInsets.all(0f),child:!isDown ? ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/MessagePic_Icon" , true),null, 1f,
                            usedX,126f * usedX / 106f,null, blendMode:BlendMode.srcIn,fit:BoxFit.contain,alignment:Alignment.center) :
                            ChatLoaderAdapt.LoadImage(path,null, 1f,
                            chatImageData.quarterTurns %2 == 0 ? h : w,chatImageData.quarterTurns %2 == 0 ? w : h,null, blendMode:BlendMode.srcIn,fit:boxFit,alignment:limg_alig)
                            )
                       )),
                     new Container(width: iconWH * iconUsedRatio,  height: null),
                     }, mainAxisAlignment: MainAxisAlignment.end, crossAxisAlignment: CrossAxisAlignment.end),
                     new Container(width: MsgWidth, height: iconWH *0.126f),
                },  mainAxisAlignment: MainAxisAlignment.end,
                    mainAxisSize: MainAxisSize.max,
                    crossAxisAlignment: CrossAxisAlignment.end)
                );
        }

        /// <summary>
        /// 創造分享訊息
        /// </summary>
        /// <returns></returns>
        private Widget CreateShareMsg()
        {
            // Defaults are for a place share; the branches below swap title icon, content icon,
            // title and subtitle.
            string iconPath = "Chat/Other/ShareBox_Title_Location";
            // The content icon is drawn at the right side of the card body.
            string iconContetPath = "Chat/Other/ShareBox_Icon_Location";
            // Default subtitle, kept when the parsed data supplies no replacement.
            string redetil =  "副標不見拉~" ;
            // Title for place shares comes from the UI string table.
            string reTitle = FormSystem.GetString(UIStringTable.T300041_SharePlace);

            // Place share subtitle becomes shareTitle plus X and Z coordinates truncated by an int
            // cast, e.g. 12.9 and −3.7 show as X:12 Y:−3.
            if (widget.ChatMsgType == ChatMsgType.SharePlace)
            {
                // The coordinates here are display text only; the tap handler navigates with
                // widget.ShareVector3 instead.
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatSharePlaceData>(widget.Msg);
                redetil = data.shareTitle + $" (X:{(int)data.shareCoordinateX} Y:{(int)data.shareCoordinateZ})"; //呈現格式報告座標
            }
            else if (widget.ChatMsgType == ChatMsgType.ShareFight)
            {
                // Battle and scout shares both parse ChatShareMailData and use the mail title and
                // subtitle.
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatShareMailData>(widget.Msg);
                // A null subtitle keeps the default text.
                if (data.mailSubTitle != null) redetil = data.mailSubTitle;
                iconPath = "Chat/Other/ShareBox_Title_Battle";
                iconContetPath = "Chat/Other/ShareBox_Icon_Battle";
                reTitle = data.mailTitle;
            }
            else if (widget.ChatMsgType == ChatMsgType.ShareSpyInfo)
            {
                // Scout shares use search icons but otherwise match battle shares.
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatShareMailData>(widget.Msg);
                if (data.mailSubTitle != null) redetil = data.mailSubTitle;
                iconPath = "Chat/Other/ShareBox_Title_Search";
                iconContetPath = "Chat/Other/ShareBox_Icon_Search";
                reTitle = data.mailTitle;
            }
            else if (widget.ChatMsgType == ChatMsgType.SharePvp)
            {
                // PvP shares parse ChatSharePvpData and use its content as the subtitle.
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatSharePvpData>(widget.Msg);
                if (data.content != null) redetil = data.content;
                iconPath = "Chat/Other/ShareBox_Title_Battle";
                iconContetPath = "Chat/Other/ShareBox_Icon_Battle";
                reTitle = data.shareTitle;
            }
            //細部文字
            var message = new Text(redetil,
                        style: new Unity.UIWidgets.painting.TextStyle(inherit: true, color: new Color(0xFF000000), fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple),
                        strutStyle: new StrutStyle(height: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * 0.3f * ChatPanelInfo.FontSizeMultiple),
                        maxLines: 3
                        );
            // Card body height in scaled font sizes, against 1.85 for the title bar.
            float ratiow = 4.64f;
            // Body background image scaled by FitHeight, while the title bar image below uses
            // FitWidth.
            var Img_area = new BoxDecoration(color: null,
                image: new DecorationImage(image: new FileImage(
                    ChatPanelInfo.GetImagePath("Chat/Other/ShareBox_BotInfo", true), ChatPanelInfo.FitHeight),
                    fit: BoxFit.fill, centerSlice: Rect.fromLTWH(15f, 6f, 458f, 40f)),
                border: null, borderRadius: null, boxShadow: null, gradient: null, shape: BoxShape.rectangle);

            //本體框
            var Img = new BoxDecoration(color: null,
                image: new DecorationImage(image: new FileImage(
                    ChatPanelInfo.GetImagePath(iconPath, true), ChatPanelInfo.FitWidth),
                    fit: BoxFit.fill, centerSlice: Rect.fromLTWH(15f, 6f, 458f, 40f)),
                border: null, borderRadius: null, boxShadow: null, gradient: null, shape: BoxShape.rectangle);

            // Name indent ratio; the card rows use the 1.32 ratio below.
            float iconUsedRatio = (1.387f - WidgetConfig.IconTotalUsedRatio);
            float biasIconUsedRatio = (1.32f - WidgetConfig.IconTotalUsedRatio);
            // The card is 17.43 font sizes wide (e.g. FontSize 30 and FitWidth 1 give 522.9),
            // split into a 7% left inset, 70% for text and 23% for the content icon.
            return new GestureDetector(child: new Container(width: null, height: null, child: new Row(children: new List<Widget> {
                !widget.IsMine ? new Container(width: null, height: null) : GetMyMsgType(),
                new Column(children: new List<Widget> {
                    widget.IsMine ? new Container(width: null, height: 30f) : new Container(width: null, height: 22.5f), //高度補償
                    widget.IsMine ? new Container(width: null, height: null) : CreateNameWithBlock(iconUsedRatio),
                    widget.IsMine ? new Container(width: null, height: null) : new Container(width: null, height: 5.5f), //高度補償
                    //分享主體
                    new Row(children: new List<Widget> {
                        widget.IsMine ? new Container(width: null, height: null) : new Container(width: iconWH * biasIconUsedRatio, height: null),
                        new Container(width: null, height: null, child: new Stack(fit: StackFit.loose, overflow: Overflow.clip, children: new List<Widget> {
                            new Container(decoration: Img, width: ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f, height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * 1.85f),
                            new Row(children: new List<Widget> {
                                new Container(width: ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f * 0.07f, height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * 1.85f),
                                new Container(width: null, height: null, child: new ChatTextWidget(reTitle, ChatPanelInfo.FontSize, Alignment.centerLeft, new Color(0xFFFFFFFF), 1))
                            })
                        })),
                        !widget.IsMine ? new Container(width: null, height: null) : new Container(width: iconWH * biasIconUsedRatio, height: null)
                    }),
                    //分享內容
                    new Row(children: new List<Widget> {
                        widget.IsMine ? new Container(width: null, height: null) : new Container(width: iconWH * biasIconUsedRatio, height: null),
                        new Stack(fit: StackFit.loose, overflow: Overflow.clip, children: new List<Widget> {
                            new Container(decoration: Img_area, width: ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f, height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * ratiow),
                            new Row(children: new List<Widget> {
                                new Container(width: ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f * 0.07f, height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * ChatPanelInfo.FontSizeMultiple * ratiow),
                                new Container(alignment: Alignment.topLeft, width: ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f * 0.7f, height: null, child: message),
                                new Column(children: new List<Widget> {
                                    new Container(alignment: Alignment.center, width: ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f * 0.23f, height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * 17.43f * 0.23f * 0.8f / 90f * 82f,
                                        child: new Container(alignment: Alignment.topCenter, width: ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f * 0.23f * 0.8f, height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * 17.43f * 0.23f * 0.8f / 90f * 82f,
                                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(iconContetPath, true), null, 1f,
                                            ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f * 0.23f * 0.8f, ChatPanelInfo.FontSize * ChatPanelInfo.FitWidth * 17.43f * 0.23f * 0.8f / 90f * 82f, null, blendMode: BlendMode.srcIn, fit: BoxFit.fill, alignment: Alignment.topCenter))),
                                    new Container(width: null, height: ChatPanelInfo.FontSize * ChatPanelInfo.FitHeight * 17.43f * 0.23f * 0.05f)
                                })
                            })
                        }),
                        !widget.IsMine ? new Container(width: null, height: null) : new Container(width: iconWH * biasIconUsedRatio, height: null)
                    }),
                    new Container(width: null, height: iconWH * 0.11f)
                }, mainAxisAlignment: MainAxisAlignment.start, crossAxisAlignment: CrossAxisAlignment.start)
            }, mainAxisAlignment: MainAxisAlignment.end,
                mainAxisSize: MainAxisSize.max,
                crossAxisAlignment: CrossAxisAlignment.end)
            ),
            onTap: () =>
            {
                // Any tap first dispatches HidePanel, then navigates by share type.
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.HidePanel
                    }
                });

                // Pans to the shared spot using widget.ShareVector3's x and z with y set to 0.
                if (widget.ChatMsgType == ChatMsgType.SharePlace)
                {
                    UIFramework.UISystem.LookAtPos(new Vector3(widget.ShareVector3.x,0f,widget.ShareVector3.z), true, false, -1.0f, null); //跳轉分享地點
                }
                else if (widget.ChatMsgType == ChatMsgType.ShareFight) //跳轉戰鬥軍報
                {
                    // Msg is parsed again on tap to get the mail Guid and Time for the report
                    // request.
                    var shareMailData = Newtonsoft.Json.JsonConvert.DeserializeObject<Game.Chat.ChatShareMailData>(widget.Msg);
                    // Requests the battle report; the final argument 1 is passed as is.
                    NetSystem.C2M_LoadBattleReport(shareMailData.Guid, shareMailData.Time, 1);
                }
                else if (widget.ChatMsgType == ChatMsgType.ShareSpyInfo) //跳轉偵察軍報
                {
                    // Same request shape as battle reports, sent for scout reports.
                    var shareMailData = Newtonsoft.Json.JsonConvert.DeserializeObject<Game.Chat.ChatShareMailData>(widget.Msg);
                    NetSystem.C2M_LoadScoutReport(shareMailData.Guid, shareMailData.Time, 1);
                }
                else if (widget.ChatMsgType == ChatMsgType.SharePvp) //跳轉pvp結果
                {
                    // PvP shares request the result by pvpUid.
                    var shareMailData = Newtonsoft.Json.JsonConvert.DeserializeObject<Game.Chat.ChatSharePvpData>(widget.Msg);
                    // Only the uid is sent for PvP results.
                    NetSystem.C2M_QueryPvpResult(shareMailData.pvpUid); //跳轉pvp結果
                }
            }
        );
        }
        /// <summary>
        /// 創造語音訊息
        /// </summary>
        /// <returns></returns>
        private Widget CreateVoice()
        {
            // Voice Msg is ChatRecordData JSON; localName is the key compared with the loading and
            // playing record paths.
            ChatRecordData chatRecordData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatRecordData>(widget.Msg);
            #region Upload
            /*---- UPLOAD RECORD START ----*/
            if (!File.Exists(UnityEngine.Application.persistentDataPath + chatRecordData.localName + ".mp3"))
            {
                // If the mp3 at persistentDataPath + localName + ".mp3" is missing, own messages
                // dispatch UploadRecord with localName as originPath; this happens during build.
                if (widget.IsMine) ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
                {
                    dispatchData = new ChatDispatchData()
                    {
                        state = ChatStoreState.UploadRecord,
                        upLoadData = new ChatUpLoadData() { originPath = chatRecordData.localName, }
                    }
                });
            }
            /*---- UPLOAD RECORD END ----*/
            #endregion
            float iconUsedRatio = (1.387f - WidgetConfig.IconTotalUsedRatio);
            // Indent for the bubble row; the name block uses the 1.387 ratio.
            float biasIconUsedRatio = (1.32f - WidgetConfig.IconTotalUsedRatio);

            //左邊
            if (!widget.IsMine)
                return new Container(width: null, height: null,
                child: new Column(children:
                new List<Widget> {
                            new Container(width: MsgWidth,  height: iconWH * 0.15f), //高度補償
                            CreateNameWithBlock(iconUsedRatio),
                            new Container(width: MsgWidth,  height: iconWH *0.087f), //高度補償
                            new Row(children: new List<Widget> {
                                    new Container(width: iconWH * biasIconUsedRatio,  height: null),
                                    CreateVoiceMsgBox(),
                                    Singleton<ChatNetManager>.Instance.GetNowLoadRecordPath() == chatRecordData.localName ? CreateLoading() : new Container(width: null, height: null)
                                    },  mainAxisAlignment: MainAxisAlignment.start, crossAxisAlignment: CrossAxisAlignment.start),
                            new Container(width: MsgWidth,  height: iconWH *0.175f), //高度補償
                },  mainAxisAlignment: MainAxisAlignment.start, crossAxisAlignment: CrossAxisAlignment.start));
            // Own voice: the loading spinner replaces the status indicator while this clip is the
            // one loading.
            return new Container(width: MsgWidth + NameFontSize * ChatPanelInfo.FitHeight * 2f, height: null,
                child: new Row(children: new List<Widget> {
                          new Column(children:new List<Widget> {
                            new Container(width: MsgWidth,  height: iconWH * 0.228f), //高度補償
                            new Row(children: new List<Widget> {
                                Singleton<ChatNetManager>.Instance.GetNowLoadRecordPath() == chatRecordData.localName ? CreateLoading() : GetMyMsgType(),
                                CreateVoiceMsgBox(),
                                new Container(width: iconWH * biasIconUsedRatio,  height: null)
                                },  mainAxisAlignment: MainAxisAlignment.end, crossAxisAlignment: CrossAxisAlignment.end),
                            new Container(width: MsgWidth,  height: iconWH *0.175f), //高度補償
                          },mainAxisAlignment: MainAxisAlignment.start,crossAxisAlignment: CrossAxisAlignment.end),
                },  mainAxisAlignment: MainAxisAlignment.end,
                    mainAxisSize: MainAxisSize.max,
                    crossAxisAlignment: CrossAxisAlignment.end)
                );
        }
        /// <summary>
        /// 建立語音訊息外框
        /// </summary>
        /// <returns></returns>
        private Widget CreateVoiceMsgBox()
        {
            // Parsed again here because CreateVoiceMsgBox is built on its own.
            ChatRecordData chatRecordData = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatRecordData>(widget.Msg);

            // Tapping the bubble sends PlayVoice with the whole JSON Msg.
            var btnClickInfo = new ChatBtnClickInfo()
            {
                type = ChatBtnType.PlayVoice,
                data = new ChatPanelTransData()
                {
                    msg = widget.Msg
                }
            };
            // Shows the length followed by an apostrophe, e.g. a recordLength of 5 displays 5'.
            string msg = chatRecordData.recordLength.ToString() + "\'"; //呈現的文字及時間
            // Scaled font size; vertical padding is 0.5 of it, smaller than the text bubble's.
            float fixSizeRatio = ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple;
            Alignment ali = Alignment.centerRight;
            // Horizontal padding matches the text bubble's 1.39 font sizes.
            EdgeInsets padding = EdgeInsets.fromLTRB(fixSizeRatio * 1.39f, fixSizeRatio * 0.5f, fixSizeRatio * 1.39f, fixSizeRatio * 0.5f);
            //圖片來源
            string recordPath = ChatPanelInfo.GetImagePath("Chat/Other/ChatVoice_Mine", true);
            //實際切片來源
            Rect clipRect = Rect.fromLTWH(10f, 10f, 1f, 1f);
            // Same bubble images and slices as CreateMsgBox; unlike there, the decoration sets no
            // fit.
            string pngName = "Chat/Other/MessageBox_Mine_1";
            //文字
            Color textColor = new Color(0xFFFFFFFF);
            // Other players: left-aligned, black text and the other-side voice icon.
            if (!widget.IsMine)
            {
                ali = Alignment.centerLeft;
                clipRect = Rect.fromLTWH(23f, 10f, 1f, 1f);
                pngName = "Chat/Other/MessageBox_Other_1";
                textColor = Colors.black;
                recordPath = ChatPanelInfo.GetImagePath("Chat/Other/ChatVoice_Other", true);
                // While this clip is the one playing, the static icon is replaced by an animated
                // GIF; GIF names are passed with false and include their extension.
                if (Singleton<ChatNetManager>.Instance.GetNowPlayRecordPath() == chatRecordData.localName) recordPath = ChatPanelInfo.GetImagePath("Chat/Other/ChatVoice_Play_Other.gif", false);
            }
            else
            {
                // Own messages switch to their own playing GIF in the same way.
                if (Singleton<ChatNetManager>.Instance.GetNowPlayRecordPath() == chatRecordData.localName) recordPath = ChatPanelInfo.GetImagePath("Chat/Other/ChatVoice_Play_Mine.gif", false);
            }
            // FileImage scale is FitWidth, as in CreateMsgBox.
            var img = new BoxDecoration(image: new DecorationImage(image: new FileImage(ChatPanelInfo.GetImagePath(pngName, true),
                ChatPanelInfo.FitWidth), centerSlice: clipRect));
            //訊息框區域
            List<Widget> children;
            // Icon and text order is mirrored: icon first for other players, text first for own
            // messages.
            if (!widget.IsMine)
            {
                // Icon is 1.64 font sizes tall with a 34:46 width, e.g. a font of 30 gives 49.2 by
                // about 36.4.
                children = new List<Widget> {
                    ChatLoaderAdapt.LoadImage(recordPath,null, 1f, 1.64f*fixSizeRatio / 46f * 34f ,1.64f*fixSizeRatio,null, blendMode:BlendMode.srcIn,fit:BoxFit.fill),
                    new ChatTextWidget(msg, NameFontSize, Alignment.center, textColor, 1)
                };
            }
            else
            {
                // Own messages put the icon after the length text.
                children = new List<Widget> {
                    new ChatTextWidget(msg, NameFontSize, Alignment.center, textColor, 1),
                    ChatLoaderAdapt.LoadImage(recordPath,null, 1f, 1.64f*fixSizeRatio / 46f * 34f ,1.64f*fixSizeRatio,null, blendMode:BlendMode.srcIn,fit:BoxFit.fill)
                };
            }
            //訊息框
            return new FlatButton(null, onPressed: () =>
            {
                // Passes the PlayVoice payload built above.
                widget.OnClick(btnClickInfo);
            }, padding: EdgeInsets.all(0f),
                child: new Container(alignment: ali, width: null, height: null,
                    child: new Container(alignment: null, padding: padding, color: null,
                        decoration: img,
                        foregroundDecoration: null, width: null, height: null, constraints: null, margin: null, transform: null,
                        child: new Container(alignment: null, padding: null, color: null,
                        decoration: null,
                        foregroundDecoration: null, width: 6.5f * fixSizeRatio, height: 1.64f * fixSizeRatio, constraints: null, margin: null, transform: null,
                        child: new Row(children: children,  mainAxisAlignment: MainAxisAlignment.spaceBetween, crossAxisAlignment: CrossAxisAlignment.center)
                            )
                        )
                    )
            );
        }
        /// <summary>
        /// 建立等待轉圈或警示畫面
        /// </summary>
        /// <returns></returns>
        private Widget GetMyMsgType() { if (widget.IsLoading) return CreateLoading(); if (widget.IsWarning) { return CreateWarning(); }return new Container(); }
        /// <summary>
        /// 建立轉圈
        /// </summary>
        /// <returns></returns>
        private Widget CreateLoading() { 
            // Spinner is 67% of a square two NameFontSize wide, e.g. FitHeight 1 gives a 60 square
            // and a 40.2 spinner placed bottom-right.
            float loadingSize = NameFontSize * ChatPanelInfo.FitHeight*2f*0.67f;
            // A spacer of 12.6% of iconWH sits under the spinner so it lines up with the bubble's
            // lower edge.
            return new Column(children: new List<Widget> {
                new Container(color: null, width: NameFontSize * ChatPanelInfo.FitHeight*2f, height: NameFontSize * ChatPanelInfo.FitHeight*2f, child:
                    new Container(color: null, width: loadingSize, height: loadingSize, alignment: Alignment.bottomRight,
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/Chat_Loading.gif" , false), null, 1f, loadingSize, loadingSize, blendMode: BlendMode.srcIn, fit: BoxFit.fill, alignment: Alignment.bottomRight))),
                 new Container(color: null, width: 1f, height: iconWH *0.126f), //垂直排列
            },  mainAxisAlignment: MainAxisAlignment.end
                , mainAxisSize: MainAxisSize.max, crossAxisAlignment: CrossAxisAlignment.center);
        }
        /// <summary>
        /// 建立警示畫面
        /// </summary>
        /// <returns></returns>
        private Widget CreateWarning() { 
            // Unlike CreateLoading, this square is not scaled by FitHeight; only the image size
            // is, as warningSize * FitHeight.
            float warningSize = NameFontSize * 2f *0.67f;
            // Tapping the warning icon sends ReSendMsg with the message's chatReceiveMsgData.
            return new Column(children: new List<Widget> {
                    new FlatButton(null, onPressed:
                    () => {
                            // The resend payload carries only chatReceiveMsgData.
                            widget.OnClick(new ChatBtnClickInfo() { type = ChatBtnType.ReSendMsg, data =new ChatPanelTransData() { chatReceiveMsgData = widget.chatReceiveMsgData } });
                        }, padding: EdgeInsets.all(0f)
                   , child: new Container(color: null, width: NameFontSize * 2f, height: NameFontSize * 2f,
                        child: new Container(color: null, width: warningSize , height: warningSize , alignment: Alignment.bottomRight,
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Btn/Chat_Undeliverable", true) , null, 1f, warningSize *ChatPanelInfo.FitHeight, warningSize * ChatPanelInfo.FitHeight, blendMode: BlendMode.srcIn, fit: BoxFit.fill)))),
                 new Container(color: null, width: 1f, height: iconWH *0.126f), //垂直排列
            },  mainAxisAlignment: MainAxisAlignment.end
                , mainAxisSize: MainAxisSize.max, crossAxisAlignment: CrossAxisAlignment.center);
        }

        /// <summary>
        /// Returns true only when the fully resolved path starts with the resolved persistent data
        /// folder.
        /// </summary>
        private static bool IsUnderPersistentDataPath(string path)
        {
            // Any exception from resolving either path makes the result false.
            try
            {
                // A separator is appended after trimming so a sibling folder sharing the prefix
                // does not match, e.g. root /p/data becomes /p/data/, so /p/data2/x fails.
                string root = Path.GetFullPath(UnityEngine.Application.persistentDataPath)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GetFullPath collapses .. segments, e.g. /p/data/../x resolves to /p/x and is
                // rejected.
                string full = Path.GetFullPath(path);
                // Ordinal comparison, so case must match exactly.
                return full.StartsWith(root, System.StringComparison.Ordinal);
            }
            catch (System.Exception)
            {
                // Bad or null paths count as outside the folder.
                return false;
            }
        }

        /// <summary>
        /// Returns two spaces for each input character, e.g. "abc" gives six spaces and an empty
        /// input gives an empty string.
        /// </summary>
        private string getStr(string originStr)
        {
            // Drawn in a transparent color over the repeating line image, so the divider's width
            // follows the message length.
            var str="";
            for (var i=0;i<originStr.Length;i++)
            {
                // Strings are rebuilt on every pass, so the cost grows with message length.
                str += "  ";
            }
            return str;
        }

        /// <summary>
        /// Opens the copy tip at the touch point with the sensitive-content-corrected message text.
        /// </summary>
        private void kmh ()
        {
            // Converts the mouse position to viewport fractions from 0 to 1 using the main camera.
            Vector2 viewPoint = (Vector2)Camera.main.ScreenToViewportPoint(Input.mousePosition);
            // Scales the viewport fractions back by the screen size to get the tip position in
            // pixels.
            Vector2 trans = new Vector2(viewPoint.x * Screen.width,viewPoint.y*Screen.height);
            // Logs the raw, viewport and scaled positions for comparison.
            CommonUtility.Debug.LogWarning("mousePosition" + Input.mousePosition + "ViewportPoint: " + viewPoint + " trans" + trans);
            // The copied text is the corrected message, not the raw Msg.
            UIFramework.UISystem.ShowCopyTip(trans, SensitiveContentUtility.CorrectSensitiveContent(widget.Msg));
        }
    }
}
