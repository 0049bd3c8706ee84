/*
 * Runs the chat window's UIWidgets state. Store dispatches become updates to per-room message
 * lists and to the room list, and the state builds a stacked layout of room list, message panel,
 * friend and settings pages, share page, image viewer and voice-recording overlay. Dispatches
 * reach StoreStatePro through the StoreConnector in CreateWidget. UpdateMsgData pulls pending
 * messages from ChatNetManager, groups them by room and hands each group to AddMsg, which feeds
 * MsgBroadcastToMain and MsgToGroupWidget. User input arrives through OnClickBtn, either from
 * widget callbacks or from back presses via SimulateClickButton. InitData adds the show/hide
 * tween, so initState must run before ShowPanel or HidePanel.
 */
using UIFramework;

namespace Game.Chat
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Unity.UIWidgets.animation;
    using Unity.UIWidgets.foundation;
    using Unity.UIWidgets.material;
    using Unity.UIWidgets.painting;
    using Unity.UIWidgets.rendering;
    using Unity.UIWidgets.Redux;
    using Unity.UIWidgets.ui;
    using Unity.UIWidgets.widgets;
    using UnityEngine;
    using Input = UnityEngine.Input;
    using Color = Unity.UIWidgets.ui.Color;
    using Image = Unity.UIWidgets.widgets.Image;
    using Debug = CommonUtility.Debug;
    using Path = System.IO.Path;
    using Stack = Unity.UIWidgets.widgets.Stack;
    using CommonUtility;
    using System.Text;
    using Newtonsoft.Json;
    using System.IO;
    using AudioFramework;
    using GameEngine.Data.Client;
    using Google.Protobuf;
    using Unity.UIWidgets.gestures;
    using Unity.UIWidgets.service;
    using UnityEngine.UI;
    using UnityEngine.Android;
    
    /// <summary>
    /// State of ChatMainLayout. Because it implements IBackButtonObserver, it receives back presses
    /// once build has registered it with UISystem, and it answers them in OnClickBackButton.
    /// </summary>
    internal class ChatMainLayoutState : State< ChatMainLayout >, UIFramework.IBackButtonObserver
    { 
        /// <summary>
        /// Full keeps the room-group column in view. Half slides the whole chat stack left by
        /// GroupArea_W (see GetMargin) and fades the room selection list out. HidePanel saves the
        /// member's int value and InitData restores it, so reordering the members changes how saved
        /// settings load.
        /// </summary>
        public enum LayoutMode
        {
            Full,
            Half
        }

        private LayoutMode Mode { get; set; }

        /// <summary>
        /// PlayerPrefs key for Mode. HidePanel writes it each time the panel is hidden, and
        /// InitData reads it when the state is created.
        /// </summary>
        private static readonly string LayoutModeSaveKey = "BRASANO_LayoutModeSaveKey";
        /// <summary>
        /// Prefix of the PlayerPrefs key for pinned rooms. ChatPanelInfo.PlayerIdServerStr is
        /// appended, so each value of that string has its own comma-separated list of
        /// chatRoomSettingIndex values.
        /// </summary>
        private static readonly string PinningSaveKey = "BRASANOPinning_";

        
        /// <summary>
        /// Latest row widget per room index, rebuilt by MsgToGroupWidget whenever a room gets a
        /// newest message. GetChatGroupWidgets copies each entry into a fresh widget carrying the
        /// current selection, slider and pin flags.
        /// </summary>
        private Dictionary<int, ChatGroupWidget> mChatGroupWidgets = new Dictionary<int, ChatGroupWidget>();
        /// <summary>
        /// Room indices in display order, newest last message first, as MsgToGroupWidget keeps
        /// them. GetChatGroupWidgets reads mChatGroupWidgets by index without checking for the key,
        /// so each entry here must have a widget there.
        /// </summary>
        private List<int> mChatGroupAllList = new List<int>();
        /// <summary>
        /// Pinned rooms, stored by chatRoomSettingIndex rather than by room index. InitData loads
        /// it, and every PinningRoom or RemovePinningRoom click rewrites it to PlayerPrefs.
        /// </summary>
        private List<uint> mChatGroupPinningList = new List<uint>();
        
        /// <summary>
        /// One controller shared by the message input, share text, group title and search inputs.
        /// Handlers empty it whenever they switch inputs, so text never carries from one input to
        /// another. InitData replaces this instance before the first build.
        /// </summary>
        private TextEditingController mTextEditingController = new TextEditingController("");
        private FocusNode mEditTextFocusNode = new FocusNode();
        
        /// <summary>
        /// Unread count for the open room, raised only while the list is scrolled away from the
        /// newest message. ResetNewMsg clears it, and so does a room switch.
        /// </summary>
        private int mNewMsgCount = 0;
        private ScrollController mScrollController = new ScrollController();
        /// <summary>
        /// Banner text for the newest unread message, formatted in MsgToGroupWidget and passed to
        /// ChatMsgPanel.
        /// </summary>
        private string mNewMsgContent = "";
        /// <summary>
        /// True while the scroll offset is past the scroll listener's threshold, that is, while
        /// older messages are in view. It gates the unread banner and decides whether
        /// CheckToUpdateMsg scrolls to the bottom.
        /// </summary>
        private bool bShowMsgTodown = false;
        /// <summary>
        /// Scroll extent recorded when a history request is sent. A non-zero value tells the
        /// UpdateMsg case of StoreStatePro that it may reopen history loading.
        /// </summary>
        private float oldTotalLength = 0;
        /// <summary>
        /// Set while a history request is outstanding, so that reaching the top again does not send
        /// a second request.
        /// </summary>
        private bool bNetHistory = false;

        /// <summary>
        /// Room index of the open room, or -1 when none is chosen. GetChatGroupRoom replaces -1, or
        /// a room that no longer exists, with the first listed room.
        /// </summary>
        private int nowChatGroupId = -1;
        /// <summary>
        /// Room whose row was last slid open in the room list, or -1 for none. DelectRoomChannel
        /// resets it.
        /// </summary>
        private int nowRoomSliderIndex = -1;

        /// <summary>
        /// Non-null while the share page is shown. During that time CreateAnimatedContainer builds
        /// only ChatSharePanel.
        /// </summary>
        private ChatShareData mShareData = null;
        /// <summary>
        /// Room index chosen as the share target. CheckShareButton sends the share to it and then
        /// opens that room.
        /// </summary>
        private int  mShareGroupIndex = 0;

        /// <summary>
        /// True while the confirmation step for the chosen share target is shown. The back button
        /// closes this step before it closes the share page.
        /// </summary>
        private bool mBoolShareSelectGroup = false;
        
        /// <summary>
        /// Photo that was picked or taken. It is held from UpdatePickImage or UpdateTakePicture
        /// until UpdatePhoto starts the upload and clears it.
        /// </summary>
        private ChatUpLoadData chatUpLoadPhotoData;

        /// <summary>
        /// The owning panel from the widget. It holds the page, list and input types, image data
        /// and recording flags that decide what each build shows.
        /// </summary>
        private ChatMainPanel MainPanel
        {
            get
            {
                return this.widget.mMainPanel;
            }
        }

        /// <summary>
        /// Playback source, added to the panel's GameObject the first time PlayRecordFile runs.
        /// </summary>
        private AudioSource nowPlayAudio;
        /// <summary>
        /// Microphone capture source, added the first time startRecord runs. Its clip holds the
        /// current recording until UploadRecord converts it.
        /// </summary>
        private AudioSource recordAudio;
       
        /// <summary>
        /// Timer component added on the first recording. It is enabled while recording and disabled
        /// by cancelRecord and endRecord.
        /// </summary>
        private ChatRecordTimer chatRecordTimer = null;
        
        /// <summary>
        /// Pointer y at press, parsed from the StartRecord payload. EndRecord compares the release
        /// y against it to decide between cancelling and sending.
        /// </summary>
        private float pressY = 0;

        /// <summary>
        /// Playback timer component, added once by PlayRecordFile and ended by CheckEndPlayRecord.
        /// </summary>
        private ChatRecordPlayTimer chatRecordPlayTimer = null;

        /// <summary>
        /// Microphone device name. A null name selects the default device in Unity's Microphone
        /// API.
        /// </summary>
        private string device = null;

        /// <summary>
        /// Set by TapRecord once the room allows sending and game volume has been lowered.
        /// StartRecord records only while it is set, and in OnClickBtn any button other than a
        /// recording button cancels it.
        /// </summary>
        private bool bTapRecord = false;

        /// <summary>
        /// Fake voice message made by endRecord. It is kept until UploadRecord finds the matching
        /// file.
        /// </summary>
        private Game.Protobuf.Types.ChatMessage recordChatMessage;
        
        /// <summary>
        /// Builds the room list in two passes over mChatGroupAllList: pinned rooms first, unpinned
        /// after, each pass keeping newest-first order. With list [A, B, C] and only C pinned, the
        /// result is C, A, B. Rooms that CheckRoomExist no longer reports are removed from both
        /// collections during the pass, and i steps back so the element that shifts into that slot
        /// is still visited.
        /// </summary>
        private List<Widget> GetChatGroupWidgets()
        {
            var list = new List<Widget>();
            for (int i = 0; i < mChatGroupAllList.Count; i++)
            {
                ChatGroupWidget chatGroupWidget = mChatGroupWidgets[mChatGroupAllList[i]];
                // Pinning is looked up by the room's setting index, because that is what
                // mChatGroupPinningList stores.
                uint settingIndex = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(chatGroupWidget.Room).chatRoomSettingIndex;
                if (mChatGroupPinningList.Contains(settingIndex))
                {
                    if (Singleton<ChatNetManager>.Instance.CheckRoomExist(chatGroupWidget.Room))
                    {                        
                        // Only the open room gets the selected flag. The slider flag marks the row
                        // last slid open through SliderRoomGroup.
                        if (mChatGroupAllList[i] == GetChatGroupRoom())
                        {
                            ChatGroupWidget widget = new ChatGroupWidget(ChatPanelInfo.GroupArea_W, chatGroupWidget.Room, chatGroupWidget.mIcon, chatGroupWidget.mMsg, chatGroupWidget.mTime,
                                OnClickGroup, true, OnClickBtn, nowRoomSliderIndex == chatGroupWidget.Room, mChatGroupPinningList.Contains(settingIndex));
                            list.Add(widget);
                        }
                        else
                        {
                            ChatGroupWidget widget = new ChatGroupWidget(ChatPanelInfo.GroupArea_W, chatGroupWidget.Room, chatGroupWidget.mIcon, chatGroupWidget.mMsg, chatGroupWidget.mTime,
                                OnClickGroup, false, OnClickBtn, nowRoomSliderIndex == chatGroupWidget.Room, mChatGroupPinningList.Contains(settingIndex));
                            list.Add(widget);
                        }
                    }
                    else
                    {
                        if (i == GetChatGroupRoom())
                        {
                            nowChatGroupId = 0;
                        }
                        mChatGroupWidgets.Remove(mChatGroupAllList[i]);
                        mChatGroupAllList.Remove(mChatGroupAllList[i]);
                        i--;
                    }
                }
            }

            // Second pass: picks up the unpinned rooms, since the pinned ones were already added
            // in the first pass.
            for (int i = 0; i < mChatGroupAllList.Count; i++)
            {
                ChatGroupWidget chatGroupWidget = mChatGroupWidgets[mChatGroupAllList[i]];
                uint settingIndex = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(chatGroupWidget.Room).chatRoomSettingIndex;
                if (!mChatGroupPinningList.Contains(settingIndex))
                {
                    if (Singleton<ChatNetManager>.Instance.CheckRoomExist(chatGroupWidget.Room))
                    {                        
                        if (mChatGroupAllList[i] == GetChatGroupRoom())
                        {
                            ChatGroupWidget widget = new ChatGroupWidget(ChatPanelInfo.GroupArea_W, chatGroupWidget.Room, chatGroupWidget.mIcon, chatGroupWidget.mMsg, chatGroupWidget.mTime,
                                OnClickGroup, true, OnClickBtn, nowRoomSliderIndex == chatGroupWidget.Room, mChatGroupPinningList.Contains(settingIndex));
                            list.Add(widget);
                        }
                        else
                        {
                            ChatGroupWidget widget = new ChatGroupWidget(ChatPanelInfo.GroupArea_W, chatGroupWidget.Room, chatGroupWidget.mIcon, chatGroupWidget.mMsg, chatGroupWidget.mTime,
                                OnClickGroup, false, OnClickBtn, nowRoomSliderIndex == chatGroupWidget.Room, mChatGroupPinningList.Contains(settingIndex));
                            list.Add(widget);
                        }
                    }
                    else
                    {
                        if (i == GetChatGroupRoom())
                        {
                            nowChatGroupId = 0;
                        }
                        mChatGroupWidgets.Remove(mChatGroupAllList[i]);
                        mChatGroupAllList.Remove(mChatGroupAllList[i]);
                        i--;
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the open room index and repairs nowChatGroupId as a side effect. If it is -1, or
        /// its room is gone, it becomes the first entry of mChatGroupAllList. With an empty list
        /// the method returns 0 and leaves nowChatGroupId unchanged.
        /// </summary>
        private int GetChatGroupRoom()
        {
            if (mChatGroupAllList.Count > 0)
            {
                if (nowChatGroupId == -1 || !Singleton<ChatNetManager>.Instance.CheckRoomExist(nowChatGroupId))
                {
                    nowChatGroupId = mChatGroupAllList[0];
                }
                return nowChatGroupId;
            }

            return 0;
        }

        /// <summary>
        /// Runs on every rebuild. It sets the chat font and registers this state for back presses
        /// at Chat priority, then wraps the tree in a StoreProvider so that CreateWidget's
        /// connector can reach ChatStoreProvider.Store.
        /// </summary>
        public override Widget build(BuildContext context)
        {
            ChatLoaderAdapt.InitWidgetFont();
            UIFramework.UISystem.RegisterBackButtonObserver(this, UIFramework.BackButtonObserverPriority.Chat);

            return new StoreProvider<ChatStoreAction>(
                store: ChatStoreProvider.Store,
                child: CreateWidget());
        }

        /// <summary>
        /// InitData runs before base.initState. It adds the TweenPosition that ShowPanel and
        /// HidePanel rely on, and it replaces the text controller.
        /// </summary>
        public override void initState()
        {
            InitData();
            base.initState();
        }
        
        /// <summary>
        /// The converter is where store dispatches enter this state. It passes each dispatch's
        /// state and payloads to StoreStatePro and maps the dispatch to its time value. The builder
        /// ignores that value and rebuilds the whole layout from this state's fields and MainPanel.
        /// </summary>
        private Widget CreateWidget()
        {
            return new StoreConnector<ChatStoreAction, float>(
                (context, time, dispatcher) => CreateAnimatedContainer(),
                action =>
                {
                    StoreStatePro(action.state, action.shareData, action.upLoadData);
                    return action.time;
                });
        }

        private Widget CreateMainPanel()
        {
            // With no rooms yet, the main area is an empty Container, so nothing after this point
            // needs a valid room.
            if (mChatGroupAllList.Count == 0)
            {
                return new Container();
            }
            
            // GetChatGroupRoom may switch nowChatGroupId here if the open room has disappeared.
            RoomAllData data = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(GetChatGroupRoom());
            // Row layout: a safe-area spacer, the group tab panel, the message panel for the open
            // room, and a trailing spacer of 20.5% of panel width.
            var widgets = new List<Widget>
            {
                new Container(width: ChatPanelInfo.SafePaddingWidth, height: ChatPanelInfo.Height),
                new ChatGroupPanel(OnClickBtn),
                new ChatMsgPanel(data, MainPanel, OnClickBtn, mTextEditingController, mScrollController,
                    mNewMsgCount, mNewMsgContent, BoolShowRedRemind(), bShowMsgTodown),
                new Container(width: ChatPanelInfo.GetWidthPercent(0.205f), height: ChatPanelInfo.Height)
            };
            
            return new Row(children:widgets);
        }

        private Widget CreateChatAndSetting()
        {
            // Layers stack in list order, later ones drawn on top: background, main row, room
            // selection list, then the optional image viewer and recording overlay.
            var aniWidgets = new List<Widget> { new ChatBGPanel() };
            aniWidgets.Add(CreateMainPanel());

            // The room list fades to opacity 0 in Half mode over 500 ms, the same duration as the
            // margin slide in CreateAnimatedContainer. It is still built in Half mode, just
            // transparent.
            aniWidgets.Add(new AnimatedOpacity(
                child: new ChatSelGroupPanel(GetChatGroupWidgets(), OnClickBtn),
                opacity: Mode == LayoutMode.Half ? 0: 1,
                duration: new TimeSpan(0, 0, 0, 0, 500)));

            // A non-empty LocalImageData, set by ClickImage, is JSON for a ChatImageData. The
            // image file is read synchronously from persistentDataPath plus localName and shown
            // full-screen, rotated by quarterTurns.
            if (MainPanel.LocalImageData != "")
            {
                var imageData = JsonConvert.DeserializeObject<ChatImageData>(MainPanel.LocalImageData);
                var filePath = UnityEngine.Application.persistentDataPath + imageData.localName;
                byte[] bytes = File.ReadAllBytes(filePath);

              // The whole overlay is one button, so any tap closes the image through CloseImage.
              // In Half mode a GroupArea_W spacer first pushes the black backdrop right to offset
              // the negative margin.
              aniWidgets.Add(new FlatButton(onPressed: () => { OnClickBtn(new ChatBtnClickInfo()
                    {
                        type =  ChatBtnType.CloseImage
                    }); },
                    padding:EdgeInsets.all(0),
                    child:new Row(children: new List<Widget>
                    {
                        new Container(width: Mode == LayoutMode.Half? ChatPanelInfo.GroupArea_W:0, height:1),
                        new Container(color: Color.black, width: Screen.width, height: Screen.height, alignment: Alignment.center,
                    child: new RotatedBox(quarterTurns: imageData.quarterTurns, child: Image.memory(bytes, null, 1, null, null, null,
                        BlendMode.srcIn, BoxFit.contain, Alignment.center, ImageRepeat.noRepeat)))})));
            }

            // Shown while bRecord is set. startRecord sets it, and cancelRecord and endRecord
            // clear it.
            if (this.widget.mMainPanel.bRecord)
            {
                // Side length is 0.365 of the screen diagonal divided by the square root of two.
                // On a 1920×1080 screen the diagonal is about 2202.9; times 0.365 that is about
                // 804.1, and divided by 1.414 about 568.6.
                float width = (float)(Math.Pow(Math.Pow(Screen.width, 2) + Math.Pow(Screen.height, 2), 0.5f) * 0.365f /
                                      Math.Pow(2, 0.5f));
                
                aniWidgets.Add(new Row(children: new List<Widget>
                {
                    new Container(width: Mode == LayoutMode.Half ? ChatPanelInfo.GroupArea_W : 0, height: 1),
                    new Container(width: Screen.width, height: Screen.height, child: new Row(mainAxisAlignment: MainAxisAlignment.center, children: new List<Widget>
                    {
                        new Column(mainAxisAlignment: MainAxisAlignment.center, children: new List<Widget>
                        {
                            new Container(width: width, height: width, child: new Stack(children: new List<Widget>
                            {
                                ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/ChatVoice_Bg", true), null, 1, width, width, null, BlendMode.srcIn, BoxFit.fill),
                                new Column(mainAxisAlignment: MainAxisAlignment.center, children: new List<Widget>
                                {
                                    new ChatTextWidget(this.widget.mMainPanel.RecordString, 28f, Alignment.center, new Color(0xFFCCB58B), 1),
                                    new Container(width: 1, height: width * 0.316f * 0.1f),
                                    new Row(mainAxisAlignment: MainAxisAlignment.center, children: new List<Widget>
                                    {
                                        ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Btn/Gif_ChatVoiceWave_L.gif", false), null, 1, width * 0.316f/130 * 70, width * 0.316f, null, BlendMode.srcIn, BoxFit.fill),
                                        new GestureDetector(child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Btn/Btn_ChatVoiceBig_Off", true), null, 1, width * 0.316f, width * 0.316f, null, BlendMode.srcIn, BoxFit.contain)),
                                        ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Btn/Gif_ChatVoiceWave_R.gif", false), null, 1, width * 0.316f/130 * 70, width * 0.316f, null, BlendMode.srcIn, BoxFit.fill)
                                    }),
                                    new Container(width: 1, height: width * 0.316f * 0.1f),
                                    new ChatTextWidget(FormSystem.GetString(UIStringTable.T300103_CancelSound), 28f, Alignment.center, new Color(0xFFCCB58B), 1)
                                })
                            }))
                        })
                    }))
                }));
            }

            // The width covers the panel, the group column and the safe padding. This lets the
            // negative left margin in Half mode hide the group column while the rest stays in
            // view.
            return new Container(
                width: ChatPanelInfo.Width + ChatPanelInfo.GroupArea_W + ChatPanelInfo.SafePaddingWidth,
                height: ChatPanelInfo.Height,
                child: new Stack(children: aniWidgets));
        }



        // With animated container, switch between two layout modes whenever you want.
        private Widget CreateAnimatedContainer()
        {
            // While share data is pending, the share page replaces the whole layout, and an input
            // type of None is turned into SharePage.
            if (mShareData != null)
            {
                if (MainPanel.InputType == ChatInputType.None)
                {
                    MainPanel.InputType = ChatInputType.SharePage;
                }
                List<Widget> buildGroupWidgets = GetChatGroupWidgets();
                return new ChatSharePanel(OnClickBtn, mTextEditingController, mShareData, mChatGroupAllList, mShareGroupIndex, mBoolShareSelectGroup, MainPanel.InputType, OnClickShareEditableText, mEditTextFocusNode);
            }

            // Each layer added below is drawn over the animated chat layout and over the layers
            // added before it.
            List<Widget> widgets = new List<Widget>();

            const int ANIMATION_DURATION = 500;

            // The margin from GetMargin animates between Full and Half over 500 ms with an
            // ease-in-out cubic curve. While an image is open the duration is 0, so the viewer
            // never slides.
            widgets.Add(new AnimatedContainer(
                margin: GetMargin(),
                alignment: Alignment.centerLeft,
                duration: new TimeSpan(0, 0, 0, 0, MainPanel.LocalImageData != "" ? 0 : ANIMATION_DURATION),
                curve: Curves.easeInOutCubic,
                child: CreateChatAndSetting()
            ));

            // 外圈的遮罩
            if (MainPanel.FriendListType != ChatFriendListType.None || MainPanel.FriendPageType != ChatFriendSettingType.None)
            {
                // The mask sits between the chat layout and the friend panels whenever a friend
                // list or friend page is open.
                BoxDecoration boxDecoration = new BoxDecoration(image:new DecorationImage(new FileImage(ChatPanelInfo.GetImagePath("Chat/Piece/Chat_MaskBk", true), ChatPanelInfo.FitWidth), fit: BoxFit.fill));
                widgets.Add(new Container(width: ChatPanelInfo.Width, height: ChatPanelInfo.Height, decoration: boxDecoration));
            }
            
            /////////////////我的好友&最近聊天////
            if (MainPanel.FriendPageType == ChatFriendSettingType.PlayerBackToRoomMember && MainPanel.FriendListType != ChatFriendListType.GroupListFriendAddRoomSelect ||
                MainPanel.FriendPageType == ChatFriendSettingType.ListToPlayerInfo)
            {
                // This list panel is drawn beneath the player page in the two cases where the page
                // was opened from a list. Keeping the list behind the page lets the back button
                // return to it without rebuilding state.
                widgets.Add(new ChatFriendListPanel(MainPanel.FriendListType, OnClickBtn, mChatGroupAllList,
                    MainPanel.BoolFriendListSortType, MainPanel.chatPanelTransData, mTextEditingController,
                    MainPanel.InputType, OnClickShareEditableText, mEditTextFocusNode));
            }
            
            /////////////////玩家信息 //////////
            if (MainPanel.FriendPageType == ChatFriendSettingType.PlayerInfo ||
                MainPanel.FriendPageType == ChatFriendSettingType.PrivateSetting ||
                MainPanel.FriendPageType == ChatFriendSettingType.ListToPlayerInfo ||
                MainPanel.FriendPageType == ChatFriendSettingType.PlayerBackToRoomMember)
            {
                // Four page types share ChatFriendPanel. Only PrivateSetting gets the message-info
                // title.
                string title = FormSystem.GetString(UIStringTable.T300017_PersonInform);
                if (MainPanel.FriendPageType == ChatFriendSettingType.PrivateSetting)
                {
                    title = FormSystem.GetString(UIStringTable.T300018_MsgInfo);
                }
                
                widgets.Add(new ChatFriendPanel(MainPanel.FriendPageType, OnClickBtn, title, MainPanel.chatPanelTransData, mTextEditingController, MainPanel.InputType, OnClickShareEditableText,mEditTextFocusNode));
            }
            
            /////////////////多人聊天设置集////
            if (MainPanel.FriendPageType == ChatFriendSettingType.RoomSetting)
            {
                // The room settings page shows the open room's title. Its editor submits to
                // OnClickGroupTitleEditText rather than to the share handler.
                var roomInfo = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo;
                var values = new List<string>();
                foreach (var key in roomInfo.Members)
                {
                    values.Add(key.ToString());
                }

                widgets.Add(new ChatFriendPanel(MainPanel.FriendPageType, OnClickBtn, roomInfo.Title,
                    MainPanel.chatPanelTransData, mTextEditingController, MainPanel.InputType, OnClickGroupTitleEditText, mEditTextFocusNode));
            }
            
            ///////////////最近聊天/添加群好友////
            if ((MainPanel.FriendListType != ChatFriendListType.None && MainPanel.FriendPageType !=ChatFriendSettingType.PlayerBackToRoomMember && MainPanel.FriendPageType !=ChatFriendSettingType.ListToPlayerInfo)||
                 (MainPanel.FriendListType == ChatFriendListType.GroupListFriendAddRoomSelect ||MainPanel.FriendListType == ChatFriendListType.FriendAddRoom))
            {
                // This panel is added after the page panels, so the member pickers opened from a
                // settings page, and the list for GroupListFriendAddRoomSelect or FriendAddRoom,
                // draw on top.
                widgets.Add(new ChatFriendListPanel(MainPanel.FriendListType, OnClickBtn, mChatGroupAllList, MainPanel.BoolFriendListSortType, MainPanel.chatPanelTransData, mTextEditingController, MainPanel.InputType, OnClickShareEditableText, mEditTextFocusNode));
            }
            
            /////////////////////输入框 ////////////////////////
            if (MainPanel.InputType == ChatInputType.Msg)
            {
                // Input overlay for chat messages. Submitting from it calls OnClickEditableText,
                // the same handler used by the SendMsg button.
                ChatEditableTextView editableTextView = new ChatEditableTextView(mTextEditingController , mEditTextFocusNode, OnClickBtn, OnClickEditableText);
                widgets.Add(editableTextView);
            }
            
            return new Container(width: ChatPanelInfo.Width, height: ChatPanelInfo.Height,
                child: new Stack(children: widgets));
        }

        /// <summary>
        /// In Half mode a negative left margin of GroupArea_W moves the group column out of view.
        /// Full mode uses zero.
        /// </summary>
        private EdgeInsets GetMargin()
        {
            if (Mode == LayoutMode.Half)
            {
                return EdgeInsets.only(left: -ChatPanelInfo.GroupArea_W);
            }

            return EdgeInsets.only(left: 0.0f);
        }
        
        /// 点击进入聊天窗口
        private  void OnClickGroup(int room)
        {
            // Room switches are ignored while a voice recording is running, so the recording
            // overlay always belongs to one room.
            if (MainPanel.bRecord)
            { 
                return;
            }

            // Switching rooms resets history paging, clears the input and jumps to the newest
            // message. The unread count is zeroed right after DispatchToNewMsg starts, because
            // that method awaits before it dispatches.
            if (room != GetChatGroupRoom())
            {
                oldTotalLength = 0;
                bNetHistory = false;
                nowChatGroupId = room;
                setState(() =>
                {
                    mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理   
                });
                DispatchToNewMsg();
                mNewMsgCount = 0;
            }

            RoomAllData chatRoomToChat = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(room);
            // Messages are sorted by id in place. The last one's id is then used to mark the room
            // as read.
            chatRoomToChat.chatReceiveMsgDatas.Sort((x, y) => x.id.CompareTo(y.id));
            // World and Country rooms close the image-upload panel if it is open.
            if (chatRoomToChat.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.World || chatRoomToChat.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Country)
            {
                if (MainPanel.MsgPanelType == MsgPanelType.Image)
                {
                    MainPanel.MsgPanelType = MsgPanelType.None;
                }
            }

            // An empty room has no id to mark, so the read state is left unchanged.
            if (chatRoomToChat.chatReceiveMsgDatas.Count != 0)
            {
                Singleton<ChatNetManager>.Instance.ChangeRoomRemindState(room, chatRoomToChat.chatReceiveMsgDatas[chatRoomToChat.chatReceiveMsgDatas.Count - 1].id);   
            }
            
            // Any voice playback stops when a room is opened, even when it is the same room.
            CheckEndPlayRecord();
        }
        
        /// 点击发送聊天信息
        private void OnClickEditableText(string text)    
        {
            // Sends only when the manager instance tests true. If ClientCheckMsgSend refuses the
            // open room, the input is closed and cleared and nothing is sent.
            if (Singleton<ChatNetManager>.Instance)
            {
                if (!Singleton<ChatNetManager>.Instance.ClientCheckMsgSend(nowChatGroupId))
                {
                    ClearInputState();
                    return;
                }
                
                // Text longer than 240 characters is cut to its first 240 before sending.
                if (text.Length > 240)
                {
                    text = text.Substring(0, 240);
                }
                Singleton<ChatNetManager>.Instance.SendChatMessage(nowChatGroupId, text, Game.Protobuf.Types.MessageInfo.Types.MsgType.Text);
            
                setState(() =>
                {
                    mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理               
                });
                // The scroll happens only if the panel is active and the list has an attached
                // scroll view.
                ScrollMsgListToBottom();
            }
        }
        
        /// <summary>
        /// Closes whichever input is open, empties the shared controller and drops keyboard focus,
        /// all in one rebuild.
        /// </summary>
        private void ClearInputState()
        {
            setState(() =>
            {
                MainPanel.InputType = ChatInputType.None;
                mTextEditingController.clear();
                mEditTextFocusNode.unfocus();
            });
        }

        /// 点击发送聊天信息(分享界面)
        private void OnClickShareEditableText(string text)    
        {
            // Only closes the share text editor. The typed text stays in the controller and is
            // sent later by OnClickShareData.
            Debug.LogError("OnClickShareEditableText : " + text);
            setState(() =>
            {
               MainPanel.InputType = ChatInputType.None;
            });
        }

        /// 点击发送聊天信息(设置名字)
        private void OnClickGroupTitleEditText(string text)    
        {
            // Sends a title change for the open room, with the current character id cast to uint
            // as the requester, then closes the editor and clears the text.
            Game.Protobuf.Types.RoomEditTitle changeTitleData = new Game.Protobuf.Types.RoomEditTitle()
            {
                Room = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo,
                Title = text,
                RequestPlayer = (uint)ModuleQueryAdapter.CharacterID()
            };
            Singleton<ChatNetManager>.Instance.ChangeGroupTitle(changeTitleData);

            setState(() =>
            {
                MainPanel.InputType = ChatInputType.None;
                mTextEditingController.text = "";   //不需要数据保存,点击啥都清空处理
            });
        }
        
        /// 发送表情
        private void OnClickSticker(int StickerId)    
        {
            // The sticker id travels as its decimal string with type Sticker. MsgBroadcastToMain
            // and MsgToGroupWidget parse it back with long.Parse. The scroll runs even when
            // nothing was sent.
            if (Singleton<ChatNetManager>.Instance)
            {
                Singleton<ChatNetManager>.Instance.SendChatMessage(nowChatGroupId, StickerId.ToString(), Game.Protobuf.Types.MessageInfo.Types.MsgType.Sticker);                
            }
            ScrollMsgListToBottom();
        }

        /// 发送分享信息
        private void OnClickShareData(int shareGroupId)    
        {
            // Reads the controller text before anything clears it, sends the share with that text,
            // then leaves share mode. The input is reset only when something was typed. The
            // CheckShareButton case then opens the target room.
            string copyStr = mTextEditingController.text;
            Singleton<ChatNetManager>.Instance.SendChatShareMessage(shareGroupId, mShareData, copyStr);
            mShareData = null;
            mBoolShareSelectGroup = false;
            
            if (copyStr.Length != 0)
            {
                mEditTextFocusNode.unfocus();
                MainPanel.InputType = ChatInputType.None;
                setState(() =>
                {
                    mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理               
                });
            }
            
            ScrollMsgListToBottom();
        }
        
        void HidePanel()
        {
            // Stops playback, saves Mode, slides the panel out and marks it inactive. PlayForward
            // moves toward the off-screen 'to' position set in InitData.
            CheckEndPlayRecord();
            PlayerPrefs.SetInt(LayoutModeSaveKey, (int) this.Mode);
            PlayerPrefs.Save();
            MainPanel.gameObject.GetComponent<TweenPosition>().PlayForward();
            MainPanel.PanelActive = false;
            // Set to -1 so that the next GetChatGroupRoom call picks the first listed room again.
            nowChatGroupId = -1;
        }
        
        /// 关闭聊天详细页面
        void CloseFriendPage()
        {
            // Leaves the list type alone. The player and group ids are zeroed so the next page
            // opens empty.
            MainPanel.FriendPageType = ChatFriendSettingType.None;
            MainPanel.chatPanelTransData.playerId = 0;
            MainPanel.chatPanelTransData.groupIndex = 0;
        }
        
        void CloseFriendList()
        {
            // selectId is kept when the list was reached from ListToPlayerInfo, while the
            // multi-select set is always cleared. The controller is also emptied.
            MainPanel.FriendListType = ChatFriendListType.None;
            if (MainPanel.FriendPageType != ChatFriendSettingType.ListToPlayerInfo)
            {
                MainPanel.chatPanelTransData.selectId = 0;
            }
            MainPanel.chatPanelTransData.selectIds.Clear();
           
            setState(() =>
            {
                mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理               
            });
        }

        /// <summary>
        /// Refreshes the room set through CheckRoom, shows the panel, then opens roomIndex. Used by
        /// the ShowPanel, ShowWorldPanel, ShowCountryPanel and ShowGuildPanel store states.
        /// </summary>
        private void SetShowInfo(int roomIndex)
        {
            Singleton<ChatNetManager>.Instance.CheckRoom();
            ShowPanel();
            OnClickGroup(roomIndex);
        }

        private void ShowPanel(bool bTween = true)
        {
            // Slides the panel in by playing the tween in reverse, toward the on-screen 'from'
            // position. bTween false makes the move instant, as the share path requests.
            TweenPosition tweenPosition = MainPanel.gameObject.GetComponent<TweenPosition>();
            tweenPosition.duration = bTween ? 0.5f : 0;
            tweenPosition.PlayReverse();

            // Dispatches UpdateMsg so pending messages are merged before the panel is marked
            // active. It then scrolls, resets the unread count and asks MainPanel for a texture
            // refresh.
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.UpdateMsg
                }
            });
            ScrollMsgListToBottom();
            ResetNewMsg();
            MainPanel.PanelActive = true;
            MainPanel.SetNeedRenewTexture();
        }

        /// 滚动到最新信息
        async void DispatchToNewMsg()
        {
            // Jumps the list to offset 0, the newest end, over 1 ms, waits 0.01 s, then dispatches
            // ToNewMsg. StoreStatePro answers that dispatch by scrolling again and zeroing the
            // unread count.
            if (mScrollController.hasClients)
            {
                mScrollController.animateTo(0, new TimeSpan(0,0,0,0,1), curve: Curves.linearToEaseOut);
            }

            await new WaitForSeconds(0.01f);
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()
            {
                dispatchData = new ChatDispatchData()
                {
                    state = ChatStoreState.ToNewMsg
                }
            });
        }
        
        /// <summary>
        /// Waits 0.5 s, the length of the layout slide, before asking MainPanel to refresh its
        /// texture.
        /// </summary>
        async void WaitRenewTexture2D()
        {
            await new WaitForSeconds(0.5f);
            MainPanel.SetNeedRenewTexture();
            
        }
        
        /// 滚动信息到最下方
        private void ScrollMsgListToBottom()
        { 
            // Offset 0 is the newest-message end of the list. Nothing happens while the panel is
            // hidden or while the list has no attached scroll view.
            if (MainPanel.PanelActive && mScrollController.hasClients)
            {
                mScrollController.animateTo(0, new TimeSpan(0,0,0,0,1), curve: Curves.linearToEaseOut);
            }
        }

        /// 加载 聊天信息
        private void UpdateMsgData()
        {
            // Drains the manager's pending messages one room at a time. It takes the first
            // message's room, gathers every message for that room without duplicates, passes them
            // to AddMsg, then removes them. For pending messages in rooms A, B, A, C this calls
            // AddMsg with [A1, A3], then [B2], then [C4]. Each round removes at least the first
            // element, so the loop ends.
            if (Singleton<ChatNetManager>.Instance && Singleton<ChatNetManager>.Instance.HasMsg())
            {
                List<ChatReceiveData> chatReceiveMsgDatas = Singleton<ChatNetManager>.Instance.GetReceiveTextMsgList();
            
                while (chatReceiveMsgDatas.Count != 0)
                {
                    //将每个房间的数据保存在一起
                    int roomNum = chatReceiveMsgDatas[0].group.roomNum;
                    List<ChatReceiveData> chatReceiveMsgData = new List<ChatReceiveData>();
                    foreach (var V in chatReceiveMsgDatas)
                    {
                        if (V.group.roomNum == roomNum && !(chatReceiveMsgData.Contains(V)))
                        { 
                            chatReceiveMsgData.Add(V);   
                        }
                    }
                    AddMsg(chatReceiveMsgData);
                    chatReceiveMsgDatas.RemoveAll((ChatReceiveData data) => data.group.roomNum == roomNum);
                }
            }
        }
        
        /// <summary>
        /// One-time setup called from initState. It places the panel off-screen, adds the show/hide
        /// tween, restores Mode, resets the text controller, installs the scroll listener and loads
        /// the pinned rooms.
        /// </summary>
        private void InitData()
        {
            // 备战初始化到最左边最上面
            float width = RectTransformExtension.GetWidth(MainPanel.rectTransform);
            // x is minus the panel width minus the safe padding, so the panel starts fully past
            // the left edge.
            MainPanel.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(-width - ChatPanelInfo.SafePaddingWidth, 0);
            
            // Init Animation
            TweenPosition tweenPosition = MainPanel.gameObject.AddComponent<TweenPosition>();
            // 'from' is on-screen and 'to' is off-screen, so PlayReverse shows the panel and
            // PlayForward hides it.
            tweenPosition.to = new Vector3(-width- ChatPanelInfo.SafePaddingWidth, 0, 0);
            tweenPosition.from = Vector3.zero;
            tweenPosition.duration = 0.5f;
            tweenPosition.method = UITweener.Method.EaseInOut;
            tweenPosition.ResetTween();

            
            // Init Layout Mode
            var savedMode = PlayerPrefs.GetInt(LayoutModeSaveKey);
            // Values outside the enum are ignored and Mode keeps its default of Full.
            // PlayerPrefs.GetInt returns 0 for a missing key, and 0 is Full.
            if (savedMode >= (int) LayoutMode.Full && savedMode <= (int) LayoutMode.Half)
            {
                Mode = (LayoutMode) savedMode;
            }

            var value = "";
            // A fresh controller with empty text and the caret at offset 0 replaces the instance
            // created by the field initializer.
            mTextEditingController = TextEditingController.fromValue(new TextEditingValue(
                text: value,
                selection: TextSelection.fromPosition(new TextPosition(
                    offset: value.Length
                ))
            ));

            MainPanel.GetComponent<ChatCountryFontColor>().setColor();
            
            // The listener runs on every scroll change. It dispatches store actions rather than
            // calling handlers directly, so all state changes pass through StoreStatePro.
            mScrollController.addListener(() =>
            {
                // Past one sixth of the visible message area, the list counts as scrolled up. For
                // example, with a panel height of 900 and title and input bars of 100 each, the
                // threshold is 700 / 6, about 116.7 offset units.
                bool bBelowTwo = mScrollController.offset >= (ChatPanelInfo.Height - ChatPanelInfo.TitleBar_H - ChatPanelInfo.mInputBarHeight) / 6f;
                // Dispatches only when the state changes, so continuous scrolling does not flood
                // the store.
                if (bShowMsgTodown != bBelowTwo)
                {
                    bShowMsgTodown = !bShowMsgTodown;
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()                                              /// 设置是否拉到了最下方
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.UpdateMsg
                        }
                    });
                }

                // The dispatch reaches the ToNewMsg case in StoreStatePro, which scrolls and calls
                // ResetNewMsg.
                if (mScrollController.offset <= 0 && mNewMsgCount != 0)                                                          /// 当拉到最下方的时候清空新未读数量
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()                                              /// 设置未读取数量
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.ToNewMsg
                        }
                    });
                }

                // Reaching maxScrollExtent means the oldest loaded message is in view. bNetHistory
                // blocks repeat requests until an UpdateMsg dispatch sees the non-zero
                // oldTotalLength and clears both values.
                if (mScrollController.offset == mScrollController.position.maxScrollExtent && !bNetHistory) //如果为网络终端导致底下的设置不够长度,则不加载历史记录
                {
                    oldTotalLength = mScrollController.position.maxScrollExtent;
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch()                                              /// 拉到最上方加载历史记录
                    {
                        dispatchData = new ChatDispatchData()
                        {
                            state = ChatStoreState.NetToUpDateHistoryMsg
                        }
                    });
                }
            });

            //初始化置顶
            foreach (var key in PlayerPrefs.GetString(PinningSaveKey + ChatPanelInfo.PlayerIdServerStr).Split(','))
            {
                uint longType;
                // Pieces that do not parse as uint are skipped, so a malformed saved string only
                // loses those entries.
                if (uint.TryParse(key, out longType))
                {
                    mChatGroupPinningList.Add(longType);
                }
            }
        }

        private void ResetNewMsg()
        {
            mNewMsgCount = 0;
        }
        
        /*
         * 小于三分钟判断为真
         */
        private bool CheckChatMsgTimeThreeMin(DateTime lastMsgTime, DateTime newMsgTime)
        {
            // The difference is taken in either order, and TotalMinutes is truncated toward zero
            // before the absolute value. A gap of 2 min 59 s gives 2 and returns true; exactly 3
            // min gives 3 and returns false; -2.5 min gives -2 and returns true.
            TimeSpan timeSpan = new TimeSpan(lastMsgTime.Ticks - newMsgTime.Ticks);
            if (MathUtils.abs((int)timeSpan.TotalMinutes) < 3)
            {
                return true;
            }

            return false;
        }

        private void AddMsg(List<ChatReceiveData> dataList)
        {
            {
                //获取同一房间号的数据，并设置历史数据id列表
                int groupNumber = dataList[0].group.roomNum;
                // A batch for a room the manager cannot find is dropped without any change.
                RoomAllData roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(groupNumber);
                if (roomData == null)
                {
                    return;
                }
                
                // Ascending localSortId puts the oldest first. The history loop below walks the
                // batch backwards, the new-message loop forwards.
                dataList.Sort((x, y) => x.localSortId.CompareTo(y.localSortId));
                
                //判断消息是否需要发自己,有数据需要使用
                int index = 0;
                // A leading SystemRoom item is skipped when other messages follow it. A lone
                // SystemRoom item is still processed.
                if (dataList[0].chatMsgType == ChatMsgType.SystemRoom && dataList.Count != 1)
                {
                    index++;
                }

                //单聊自己聊天
                if (dataList.Count == 1 && dataList[0].sender.self && roomData.nowShowData.Contains(dataList[0]) && !dataList[0].bBlackMsg)
                {
                    // A single own message already in nowShowData, such as the echo of a send, is
                    // only written to history and not shown twice. Blacklisted messages do not
                    // take this path.
                    Singleton<ChatHistoryManager>.Instance.SaveHistoryMsg(dataList[0].id, roomData, roomData.roomInfo.BaseData.Type, dataList[0].msg, dataList[0].chatMsgType, dataList[0].sender.time, dataList[0].sender.id, false);
                    roomData.historyMsgIds.Add(dataList[0].id);
                    return;
                }

                //在最新聊天信息之前，加载历史记录信息
                if (roomData.nowShowData.Count != 0 && roomData.msgUid > dataList[index].localSortId)
                {
                    // History path: the batch is older than msgUid. Walking newest to oldest, each
                    // message is prepended with a Time marker in front of it. If the current first
                    // item is within three minutes of the message, that item is removed first.
                    // Example: [T10:05, M10:05] plus M10:03 gives [T10:03, M10:03, M10:05]; adding
                    // M09:50 then gives [T09:50, M09:50, T10:03, M10:03, M10:05].
                    for (int i = dataList.Count - 1; i >= index; i--)
                    {
                        if (CheckChatMsgTimeThreeMin(roomData.nowShowData[0].sender.time, dataList[i].sender.time))
                        {
                            roomData.nowShowData.RemoveAt(0);
                        }

                        roomData.nowShowData.Insert(0, dataList[i]);
                        // The marker's sort id is the message's sort id minus localFakeIdZone, and
                        // its time is the message's send time.
                        roomData.nowShowData.Insert(0, new ChatReceiveData()
                        {
                            chatMsgType = ChatMsgType.Time,
                            localSortId = dataList[i].localSortId - ChatPanelInfo.localFakeIdZone,
                            sender = new ChatReceiveMsgSenderData() { time = dataList[i].sender.time }
                        });
                        
                        // History is written once per id. Id 0, SystemRoom items, and batches
                        // whose first item is blacklisted are not saved.
                        if (dataList[i].id != 0 && !roomData.historyMsgIds.Contains(dataList[i].id) && dataList[i].chatMsgType != ChatMsgType.SystemRoom && !dataList[0].bBlackMsg)
                        {
                            Singleton<ChatHistoryManager>.Instance.SaveHistoryMsg(dataList[i].id, roomData, roomData.roomInfo.BaseData.Type, dataList[i].msg, dataList[i].chatMsgType, dataList[i].sender.time, dataList[i].sender.id, false);
                            roomData.historyMsgIds.Add(dataList[i].id);
                        }

                        if (dataList[i].id != 0)
                        {
                            // msgUid keeps the smallest non-zero id seen, and the history-path
                            // condition compares against it.
                            if (roomData.msgUid == 0 || roomData.msgUid > dataList[i].id)
                            {
                                roomData.msgUid = dataList[i].id;
                            }
                        }
                    }
                    // History batches never reach the new-message path, so they cause no room-list
                    // update, broadcast or read-state change.
                    return;
                }
                
                //加载最新聊天信息
                while (index < dataList.Count)
                {
                    // A fake message (a local copy not yet confirmed) is added only if no shown
                    // item has its localTempId. Real messages always pass.
                    if ((dataList[index].bFake &&
                        roomData.nowShowData.FindIndex(findData =>  findData.localTempId == dataList[index].localTempId) == -1) ||
                        !dataList[index].bFake)
                    {
                        // 如果这条消息距离上一条发送时间超过三分钟则出现时间提示
                        DateTime timeStamp = dataList[index].reSendTime == DateTime.MinValue ? dataList[index].sender.time : dataList[index].reSendTime;
                        
                        // A Time marker is inserted when the gap from the room's last marker time
                        // is three minutes or more. SystemRoom and SystemBlockByPlayer never get
                        // one. A resent message is timed by its reSendTime when that is set.
                        if (dataList[index].chatMsgType != ChatMsgType.SystemRoom && dataList[index].chatMsgType != ChatMsgType.SystemBlockByPlayer && CheckChatMsgTimeThreeMin(roomData.newTimeStampDatetime,timeStamp) == false)
                        {
                            roomData.nowShowData.Add(new ChatReceiveData()
                            {
                                chatMsgType = ChatMsgType.Time,
                                localSortId = dataList[index].localSortId - ChatPanelInfo.localFakeIdZone,
                                sender = new ChatReceiveMsgSenderData() { time = timeStamp }
                            });
                            roomData.newTimeStampDatetime = timeStamp;
                        }

                        roomData.nowShowData.Add(dataList[index]);
                        
                        if (!dataList[index].bFake && dataList[index].sender.self) //匹配去除本地假数据并清除数据
                        {
                            // When the server's copy of an own message arrives, the fake copy with
                            // the same localTempId is removed from view, except for
                            // SystemBlockByPlayer. The pending fake entry is also dropped from the
                            // manager, which then saves its local data.
                            if (dataList[index].chatMsgType != ChatMsgType.SystemBlockByPlayer)
                            {
                                ChatReceiveData removeFakeData =  roomData.nowShowData.Find(data => data.bFake && data.localTempId == dataList[index].localTempId);
                                roomData.nowShowData.Remove(removeFakeData);
                            }
                            
                            Singleton<ChatNetManager>.Instance.LocalFakeMsgs.Remove(dataList[index].localTempId);
                            Singleton<ChatNetManager>.Instance.SaveLocalTempData();
                        }
                        
                        if (dataList[index].localSortId != 0)
                        {
                            if (roomData.msgUid == 0 || roomData.msgUid > dataList[index].localSortId)
                            {
                                roomData.msgUid = dataList[index].id;
                            }
                        }
                        
                        //更新聊天记录，并判断是否信息发送给自己
                        if (!roomData.historyMsgIds.Contains(dataList[index].id))
                        {
                            // The id is recorded even when it is not saved (id 0, or a blacklisted
                            // first item), so the same id is not tried again later.
                            if (dataList[index].id != 0 && !dataList[0].bBlackMsg)
                            {
                                Singleton<ChatHistoryManager>.Instance.SaveHistoryMsg(dataList[index].id, roomData, roomData.roomInfo.BaseData.Type, dataList[index].msg, dataList[index].chatMsgType, timeStamp, dataList[index].sender.id, false);
                            }

                            roomData.historyMsgIds.Add(dataList[index].id);
                        }

                        // Country, World and Guild messages are also forwarded to the main-screen
                        // summary, except SystemRoom items and fakes.
                        if (roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Country || roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.World || roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild)
                        {
                            if (dataList[index].chatMsgType != ChatMsgType.SystemRoom && !dataList[index].bFake)
                            {
                                MsgBroadcastToMain(dataList[index]);
                            }
                        }
                        
                        // Only the batch's last message updates read state and the room-list row.
                        // In the open room it is marked read through ChangeRoomRemindState; in
                        // other rooms CheckRoomRemindState is called instead.
                        if (index == dataList.Count - 1)
                        {
                            if (nowChatGroupId != groupNumber)
                            {
                                Singleton<ChatNetManager>.Instance.CheckRoomRemindState(groupNumber, dataList[index].id);
                            }
                            else
                            {
                                Singleton<ChatNetManager>.Instance.ChangeRoomRemindState(groupNumber, dataList[index].id);
                            }
                            
                            MsgToGroupWidget(dataList[index]);
                        }
                    }

                    index++;
                }
            }
        }
        
        /// <summary>
        /// Turns one message into a one-line summary for the main screen and sends it as
        /// EVENT_CHAT_UPDATE_MAIN. Share types also copy fields parsed from their JSON payload onto
        /// data, so the same ChatReceiveData carries them afterwards. Types without a case keep an
        /// empty summary, and ShareRemarks sends nothing.
        /// </summary>
        private void MsgBroadcastToMain(ChatReceiveData data)
        {
            string msg = "";
            ChatMsgType chatMsgType = ChatMsgType.Text;
            chatMsgType = data.chatMsgType;
            switch (data.chatMsgType)
            {
                case ChatMsgType.Text:
                    // Emoji sequences from tab 1 of the sticker table are replaced by their
                    // localized abbreviations.
                    msg = replaceEmojiStr(data.msg);
                    break;
                case ChatMsgType.Sticker:
                    // The payload is the sticker id as a decimal string. Ids not found in the
                    // table show the not-found text.
                    if (FormSystem.Table.EmojiStickerTable.GetData(long.Parse(data.msg)) != null)
                    {
                        msg = FormSystem.GetString(long.Parse(FormSystem.Table.EmojiStickerTable.GetData(long.Parse(data.msg)).Abbr));  
                    }
                    else
                    {
                        msg = FormSystem.GetString(UIStringTable.T300107_PhizNotFound);  
                    }
                   
                    break;
                case ChatMsgType.Voice:
                    msg = FormSystem.GetString(UIStringTable.T300105_Sound);
                    break;
                case ChatMsgType.Photo:
                    msg = FormSystem.GetString(UIStringTable.T300104_Photo);
                    break;
                case ChatMsgType.ShareFight:
                case ChatMsgType.ShareSpyInfo:
                    // The mail JSON supplies the summary from its sub-title, and the title, mail
                    // id, player id, Guid and time are copied onto data.
                    ChatShareMailData shareData =  JsonConvert.DeserializeObject<ChatShareMailData>(data.msg);
                    msg = shareData.mailSubTitle + " ";
                    data.shareTitle = shareData.mailTitle + " ";
                    data.shareMailUid = shareData.mailId;
                    data.sharePlayerUid = shareData.playerId;
                    data.guid = shareData.Guid;
                    data.sendTime = shareData.Time;
                    break;
                case ChatMsgType.SharePlace:
                    // The summary is the place text in parentheses. The title and an x/z
                    // coordinate with y set to 0 are copied onto data.
                    ChatSharePlaceData sharePlaceData = JsonConvert.DeserializeObject<ChatSharePlaceData>(data.msg);
                    msg =   " (" + sharePlaceData.content + ")";
                    data.shareTitle = sharePlaceData.shareTitle;
                    data.shareCoordinate = new Vector3(sharePlaceData.shareCoordinateX, 0 , sharePlaceData.shareCoordinateZ);
                    break;
                case ChatMsgType.ShareRemarks:
                    return;
                case ChatMsgType.GuildShareMarker:
                    ChatGuildShareMarkerData guildShareMarkerData = JsonConvert.DeserializeObject<ChatGuildShareMarkerData>(data.msg);
                    // The marker label is read with FormSystem.GetString at 2905 plus the marker
                    // type. An attention text is then appended, including the custom note when one
                    // is given.
                    msg = FormSystem.GetFormatString(UIStringTable.T2935_GuildMark, FormSystem.GetString((long)2905 + (int)guildShareMarkerData.type));
                    if (guildShareMarkerData.msg.Length != 0)
                    {
                        msg += FormSystem.GetFormatString(UIStringTable.T2936_GuildMarkStringAttention, guildShareMarkerData.msg);
                    }
                    else
                    {
                        msg += FormSystem.GetString(UIStringTable.T2937_GuildMarkAttention);
                    }
                    break;
                case ChatMsgType.SharePvp:
                    ChatSharePvpData sharePvpData = JsonConvert.DeserializeObject<ChatSharePvpData>(data.msg);
                    // The PvP summary is the shared content. The pvp uid and title go onto data
                    // for the main-page message.
                    msg = sharePvpData.content;
                    data.pvpUid = sharePvpData.pvpUid;
                    data.shareTitle = sharePvpData.shareTitle;
                    break;
                case ChatMsgType.SystemNotify:
                    msg = data.msg;
                    break;
                // "+X"形式的提示信息
                case ChatMsgType.SystemBossSpawn:
                case ChatMsgType.SystemBossKill:
                case ChatMsgType.SystemBossDisappear:
                case ChatMsgType.SystemBossProtectionEnd:
                    // The payload is a base64-encoded WorldBossInfo protobuf. The boss, army and
                    // first-hero lookups, plus the castle lookup for location texts, must all
                    // succeed, or the summary stays empty.
                    var preResult = ByteString.FromBase64(data.msg);
                    var worldBossInfo = Game.Protobuf.Types.WorldBossInfo.Parser.ParseFrom(preResult);
                    var bossDataClient = FormSystem.Table.WorldBossTable.GetData(worldBossInfo.BossId);
                    if (bossDataClient != null)
                    {
                        var armyData = FormSystem.Table.ArmyTable.GetData(bossDataClient.ArmyId);
                        if (armyData != null)
                        {
                            var heroData = FormSystem.Table.HeroTable.GetData(armyData.Hero1Id);
                            if (heroData != null)
                            {
                                if (data.chatMsgType == ChatMsgType.SystemBossSpawn)
                                {
                                    var castleDataClient = FormSystem.Table.CastleTable.GetData(
                                        FormSystem.Table.CastleTable.GetCityIdByRealmId((uint) worldBossInfo.RealmId)
                                    );
                                    if (castleDataClient != null)
                                    {
                                        msg = FormSystem.GetFormatString(UIStringTable.T12004_WorldBossSpawn, FormSystem.GetString(heroData.HeroName), FormSystem.GetString(castleDataClient.Name), worldBossInfo.PosX, worldBossInfo.PosY);
                                    }
                                } 
                                else if (data.chatMsgType == ChatMsgType.SystemBossKill)
                                {
                                    // A kill by a guild member formats the guild together with the
                                    // player name; otherwise only the player name is used.
                                    string playerName=(worldBossInfo.GuildName == string.Empty) ? worldBossInfo.PlayerName:FormSystem.GetFormatString(UIStringTable.T2008_GuildName, worldBossInfo.GuildName, worldBossInfo.PlayerName);
                                    msg = FormSystem.GetFormatString(UIStringTable.T12005_WorldBossKilled,  FormSystem.GetString(heroData.HeroName),playerName);
                                } 
                                else if (data.chatMsgType == ChatMsgType.SystemBossDisappear)
                                {
                                    var castleDataClient = FormSystem.Table.CastleTable.GetData(
                                        FormSystem.Table.CastleTable.GetCityIdByRealmId((uint) worldBossInfo.RealmId)
                                    );
                                    if (castleDataClient != null)
                                    {
                                        msg = FormSystem.GetFormatString(UIStringTable.T12006_WorldBossDisappear,  FormSystem.GetString(heroData.HeroName),FormSystem.GetString(castleDataClient.Name));
                                    }
                                }
                                else if (data.chatMsgType == ChatMsgType.SystemBossProtectionEnd)
                                {
                                    var castleDataClient = FormSystem.Table.CastleTable.GetData(
                                        FormSystem.Table.CastleTable.GetCityIdByRealmId((uint) worldBossInfo.RealmId)
                                    );
                                    if (castleDataClient != null)
                                    {
                                        msg = FormSystem.GetFormatString(UIStringTable.T12011_SystemBossProtectionEnd , FormSystem.GetString(heroData.HeroName), FormSystem.GetString(castleDataClient.Name), worldBossInfo.PosX, worldBossInfo.PosY);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case ChatMsgType.SystemAttackCity:
                {
                    // Payload is a base64 GuildCityInfo. The city name comes from the castle table
                    // for the Castle type, otherwise from the bunker table. A non-empty original
                    // guild name selects the variant text that includes it.
                    var byteString = ByteString.FromBase64(data.msg);
                    var info = Game.Protobuf.Types.GuildCityInfo.Parser.ParseFrom(byteString);
                    var cityName = (int) info.Type == (int)Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.Castle ? FormSystem.GetString(FormSystem.Table.CastleTable.GetData(info.CityId).Name) : FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(info.CityId).Name);
                    if (info.OriGuildName == "")
                    {
                        msg = FormSystem.GetFormatString(UIStringTable.T3722_AttackCity, info.GuildName, info.PlayerName, cityName);
                    }
                    else
                    {
                        msg = FormSystem.GetFormatString(UIStringTable.T3755_AttackGuildCity, info.GuildName, info.PlayerName,info.OriGuildName, cityName);
                    }

                    // The popup fires only when the message time is within 3 s either side of
                    // server time converted to local time. Older messages, from history or
                    // catch-up, only produce the summary.
                    if (TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds < 3 &&
                        TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds > -3)
                    {
                        // The guild popup also carries the flag type and colours from the payload.
                        UIFramework.UISystem.NotifyChatGuildMsg(msg, info.FlagType, info.FlagColor, info.FlagBackgroundColor);
                    }
                }
                    break;
                case ChatMsgType.SystemCityChangeGuild:
                {
                    var byteString = ByteString.FromBase64(data.msg);
                    var info = Game.Protobuf.Types.GuildCityInfo.Parser.ParseFrom(byteString);
                    var cityName = (int) info.Type == (int)Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.Castle ? FormSystem.GetString(FormSystem.Table.CastleTable.GetData(info.CityId).Name) : FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(info.CityId).Name);
                    if (info.OriGuildName == "")
                    {
                        msg = FormSystem.GetFormatString(UIStringTable.T3723_CityChangeGuild, info.GuildName, info.PlayerName, cityName);
                    }
                    else
                    {
                        msg = FormSystem.GetFormatString(UIStringTable.T3756_GuildCityChangeGuild, info.GuildName, info.PlayerName,info.OriGuildName, cityName);
                    }
                    if (TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds < 3 &&
                        TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds > -3)
                    {
                        UIFramework.UISystem.NotifyChatGuildMsg(msg, info.FlagType, info.FlagColor, info.FlagBackgroundColor);
                    }
                }
                    break;
                case ChatMsgType.SystemCitySiege:
                {
                    var byteString = ByteString.FromBase64(data.msg);
                    var info = Game.Protobuf.Types.GuildCityInfo.Parser.ParseFrom(byteString);
                    var cityName = (int) info.Type == (int)Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.Castle ? FormSystem.GetString(FormSystem.Table.CastleTable.GetData(info.CityId).Name) : FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(info.CityId).Name);                    
                    if (info.OriGuildName == "")
                    {
                        msg = FormSystem.GetFormatString(UIStringTable.T3724_CitySiege, info.GuildName, cityName);
                    }
                    else
                    {
                        msg = FormSystem.GetFormatString(UIStringTable.T3757_GuildCitySiege,info.GuildName,info.OriGuildName , cityName);
                    }

                    if (TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds < 3 &&
                        TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds > -3)
                    {
                        UIFramework.UISystem.NotifyChatGuildMsg(msg, info.FlagType, info.FlagColor, info.FlagBackgroundColor);
                    }
                }
                    break;
                case ChatMsgType.SystemGuildChest:
                {
                    var byteString = ByteString.FromBase64(data.msg);
                    var info = Game.Protobuf.Types.GuildChestInfo.Parser.ParseFrom(byteString);
                    // The guild chest text names the player through GetPlayerName with both flags
                    // set.
                    msg = FormSystem.GetFormatString(UIStringTable.T3732_GuildChest, Singleton<ChatNetManager>.Instance.GetPlayerName(info.PlayerId,true, true));
                    if (TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds < 3 &&
                        TimeUtility.ServerUtcNow.ToLocalTime().Subtract(data.sender.time).TotalSeconds > -3)
                    {
                        // The chest popup is the plain chat notice, with no flag data.
                        UIFramework.UISystem.NotifyChatMsg(msg);
                    }
                }
                    break;
                case ChatMsgType.SystemGachaBroadcast:
                    // Gacha broadcasts are converted to text by ChatMsgUtility, and no popup is
                    // shown.
                    msg = ChatMsgUtility.ConvertGachaInfoMsgToText(data.msg);
                    break;
            }
            
            string senderName ="";

            // System-titled types are chosen by numeric range, so which types count depends on the
            // declaration order of ChatMsgType from SystemAttackCity to SystemGachaBroadcast.
            if (((int)chatMsgType >= (int)ChatMsgType.SystemAttackCity && (int)chatMsgType <= (int)ChatMsgType.SystemGachaBroadcast))
            {
                senderName = FormSystem.GetString(UIStringTable.T12007_SystemBossTitile);
            }
            else
            {
                senderName = Singleton<ChatNetManager>.Instance.GetPlayerName(data.sender.id, false, true);
            }

            // The summary goes through sensitive-content correction. The share fields are copied
            // from data, where the switch above may have just set them.
            ChatMainPageMsgData mainPageMsgData = new ChatMainPageMsgData()
            {
                senderName = senderName,
                msg = SensitiveContentUtility.CorrectSensitiveContent(msg),
                roomType = data.group.roomType,
                msgType = chatMsgType,
                typeStr = data.shareTitle,
                shareCoordinate = data.shareCoordinate,
                sharePlayerUid = data.sharePlayerUid,
                shareMailUid = data.shareMailUid,
                sendTime = data.sendTime,
                guid = data.guid,
                pvpUid = data.pvpUid,
            };

            // 更新定位相关信息
            if (chatMsgType == ChatMsgType.SystemAttackCity || chatMsgType == ChatMsgType.SystemCityChangeGuild || chatMsgType == ChatMsgType.SystemCitySiege)
            {
                // For city events the payload is parsed a second time. Castles take their position
                // from the city editor config by id; bunkers take x and y from the bunker table,
                // with z set to 0.
                var byteString = ByteString.FromBase64(data.msg);
                var notfityData = Game.Protobuf.Types.GuildCityInfo.Parser.ParseFrom(byteString);
                if ((int) notfityData.Type == (int)Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.Castle)
                {
                    var castleEditorData =
                        ClientSystem.GameConfig.CityEditorDatas.Find(c => c.id == notfityData.CityId);
                    mainPageMsgData.shareCoordinate = castleEditorData.position; 
                }
                else
                {
                    var bunkerData = FormSystem.Table.BunkerTable.GetData(notfityData.CityId);
                    mainPageMsgData.shareCoordinate = new Vector3(bunkerData.PositionX, bunkerData.PositionY, 0); 
                }
            }


            EventNote.Invoke(EventNoteDefine.EVENT_CHAT_UPDATE_MAIN, mainPageMsgData);
        }
        
        /// <summary>
        /// Refreshes a room's row in the room list from its newest message. It adds a guild title
        /// to the sender, picks the room icon, builds a short text, rebuilds the row widget and
        /// moves the room to its time-ordered position. A message from someone else in the open
        /// room while the list is scrolled up also sets the unread banner.
        /// </summary>
        private void MsgToGroupWidget(ChatReceiveData chatReceiveMsgData)
        {
            int groupNumber = chatReceiveMsgData.group.roomNum;
            RoomAllData roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(groupNumber);

            if (roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild)
            {
                // Guild leaders and co-leaders get a bracketed title in front of their name. This
                // writes sender.sender on the shared data object, so later readers see the
                // prefixed name.
                int job = Singleton<ChatNetManager>.Instance.GetMemberJob(chatReceiveMsgData.sender.id);
                if (job != (int)Main.Game.Common.CommonDefine.GuildDefine.GuildJob.None)
                {
                    if (job == (int)Main.Game.Common.CommonDefine.GuildDefine.GuildJob.Leader)
                    {
                        chatReceiveMsgData.sender.sender = "[" + FormSystem.GetString(UIStringTable.T1274_GuildLeader) + "]" + 
                                                           Singleton<ChatNetManager>.Instance.GetPlayerName(chatReceiveMsgData.sender.id);
                    }
                    else if (job == (int)Main.Game.Common.CommonDefine.GuildDefine.GuildJob.CoLeader)
                    {
                        chatReceiveMsgData.sender.sender = "[" + FormSystem.GetString(UIStringTable.T1273_GuildCoLeader) + "]" + 
                                                           Singleton<ChatNetManager>.Instance.GetPlayerName(chatReceiveMsgData.sender.id);
                    }
                }
            }
            
            // Private and Group rooms keep this default icon. Country rooms with Id 1, 2 or 3 get
            // one of three icons; any other Id keeps the default.
            string groupIcon = "PlayerFace_10000";
            
            if (roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild)
            {
                groupIcon = ChatPanelInfo.GuildIconStr;
            }
            else if (roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.World)
            {
                groupIcon = ChatPanelInfo.worldIconStr;
            }
            else if (roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Country)
            {
                if (roomData.roomInfo.BaseData.Id == 1)
                {
                    groupIcon = ChatPanelInfo.WeiIconStr;
                }
                else if (roomData.roomInfo.BaseData.Id == 2)
                {
                    groupIcon = ChatPanelInfo.ShuIconStr;
                }
                else if (roomData.roomInfo.BaseData.Id == 3)
                {
                    groupIcon = ChatPanelInfo.WuIconStr;
                }
            }
            
            string roomMsg = "";

            // Shared types are summarised as in MsgBroadcastToMain, and some types appear only in
            // the room list. ShareRemarks, and SystemRoom in Private or Group rooms, return
            // without touching the list.
            switch (chatReceiveMsgData.chatMsgType)
            {
                case ChatMsgType.Text:
                    roomMsg = SensitiveContentUtility.CorrectSensitiveContent(chatReceiveMsgData.msg);
                    break;
                case ChatMsgType.Sticker:
                    if (FormSystem.Table.EmojiStickerTable.GetData(long.Parse(chatReceiveMsgData.msg)) != null)
                    {
                        roomMsg = FormSystem.GetString(long.Parse(FormSystem.Table.EmojiStickerTable.GetData(long.Parse(chatReceiveMsgData.msg)).Abbr));
                    }
                    else
                    {
                        roomMsg = FormSystem.GetString(UIStringTable.T300107_PhizNotFound);
                    }
                    break;
                case ChatMsgType.Voice:
                    roomMsg = FormSystem.GetString(UIStringTable.T300105_Sound);
                    break;
                case ChatMsgType.Photo:
                    roomMsg = FormSystem.GetString(UIStringTable.T300104_Photo);
                    break;
                case ChatMsgType.SharePlace:
                    roomMsg = FormSystem.GetString(UIStringTable.T300042_MarkSharePlace);
                    break;
                case ChatMsgType.ShareRemarks:
                    return;
                case ChatMsgType.ShareFight:
                case ChatMsgType.ShareSpyInfo:
                    ChatShareMailData shareData =  JsonConvert.DeserializeObject<ChatShareMailData>(chatReceiveMsgData.msg);
                    // Mail and PvP shares show their title inside the T375 format text rather than
                    // their content.
                    roomMsg = FormSystem.GetFormatString(UIStringTable.T375_ReplaceBrace , shareData.mailTitle);
                    break;
                case ChatMsgType.SharePvp:
                    ChatSharePvpData sharePvpData = JsonConvert.DeserializeObject<ChatSharePvpData>(chatReceiveMsgData.msg);
                    roomMsg = FormSystem.GetFormatString(UIStringTable.T375_ReplaceBrace, sharePvpData.shareTitle);
                    break;
                case ChatMsgType.SystemRoom:
                    // In other room types SystemRoom falls through with an empty summary, and the
                    // row still moves to its time position.
                    if (chatReceiveMsgData.group.roomType == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private || chatReceiveMsgData.group.roomType == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Group)
                    {
                        return;
                    }
                    break;
                case ChatMsgType.SystemNotify:
                case ChatMsgType.System:
                    roomMsg = chatReceiveMsgData.msg;
                    break;
                case ChatMsgType.SystemGroupAddMeber:
                    // Member-change payloads are two comma-separated player ids, both shown as
                    // names. A payload with no comma, or with non-numeric ids, throws here.
                    var sysMsg1 = chatReceiveMsgData.msg.Split(',');
                    roomMsg = string.Format(FormSystem.GetString(UIStringTable.T300505_AddPlayerInGroup), Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg1[0])) ,  Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg1[1])));
                    break;
                case ChatMsgType.SystemGroupAddMebers:
                    var sysMsg2 = chatReceiveMsgData.msg.Split(',');
                    roomMsg = string.Format(FormSystem.GetString(UIStringTable.T300506_AddPlayersInGroup), Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg2[0])) ,  Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg2[1])));
                    break;
                case ChatMsgType.SystemGroupDelectMeber:
                    var sysMsg3 = chatReceiveMsgData.msg.Split(',');
                    roomMsg = string.Format(FormSystem.GetString(UIStringTable.T300509_RemovePlayerInGroup), Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg3[0])) ,  Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg3[1])));
                    break;
                case ChatMsgType.SystemGroupDelectMebers:
                    var sysMsg4 = chatReceiveMsgData.msg.Split(',');
                    roomMsg = string.Format(FormSystem.GetString(UIStringTable.T300510_RemovePlayersInGroup), Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg4[0])) ,  Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(sysMsg4[1])));
                    break;
                case ChatMsgType.SystemGroupLeaveRoom:
                    // Leave and owner-change payloads are a single player id, shown as a name.
                    roomMsg = string.Format(FormSystem.GetString(UIStringTable.T300507_LeaveGroup), Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(chatReceiveMsgData.msg)));
                    break;
                case ChatMsgType.SystemGroupChangeOwner:
                    roomMsg = string.Format(FormSystem.GetString(UIStringTable.T300522_ToBeOwner), Singleton<ChatNetManager>.Instance.GetPlayerName(uint.Parse(chatReceiveMsgData.msg)));
                    break;
                case ChatMsgType.SystemBlockByPlayer:
                    roomMsg = FormSystem.GetString(UIStringTable.T300514_YouAreBlock);
                    break;
                case ChatMsgType.SystemFriend:
                    roomMsg = FormSystem.GetString(UIStringTable.T300504_GetFriend);
                    break;
                case ChatMsgType.GuildShareMarker:
                    ChatGuildShareMarkerData guildShareMarkerData = JsonConvert.DeserializeObject<ChatGuildShareMarkerData>(chatReceiveMsgData.msg);
                    roomMsg = FormSystem.GetFormatString(UIStringTable.T2935_GuildMark, FormSystem.GetString((long)2905 + (int)guildShareMarkerData.type));
                    if (guildShareMarkerData.msg.Length != 0)
                    {
                        roomMsg += FormSystem.GetFormatString(UIStringTable.T2936_GuildMarkStringAttention, guildShareMarkerData.msg);
                    }
                    else
                    {
                        roomMsg += FormSystem.GetString(UIStringTable.T2937_GuildMarkAttention);
                    }
                    break;
                // "+X"形式的提示信息
                case ChatMsgType.SystemBossSpawn:
                case ChatMsgType.SystemBossKill:
                case ChatMsgType.SystemBossDisappear:
                case ChatMsgType.SystemBossProtectionEnd:
                    // Same base64 WorldBossInfo decoding and lookup chain as the main-screen
                    // summary. Any failed lookup leaves the row text empty.
                    var preResult = ByteString.FromBase64(chatReceiveMsgData.msg);
                    var worldBossInfo = Game.Protobuf.Types.WorldBossInfo.Parser.ParseFrom(preResult);
                    var bossDataClient = FormSystem.Table.WorldBossTable.GetData(worldBossInfo.BossId);
                    if (bossDataClient != null)
                    {
                        var armyData = FormSystem.Table.ArmyTable.GetData(bossDataClient.ArmyId);
                        if (armyData != null)
                        {
                            var heroData = FormSystem.Table.HeroTable.GetData(armyData.Hero1Id);
                            if (heroData != null)
                            {
                                if (chatReceiveMsgData.chatMsgType == ChatMsgType.SystemBossSpawn)
                                {
                                    var castleDataClient = FormSystem.Table.CastleTable.GetData(
                                        FormSystem.Table.CastleTable.GetCityIdByRealmId((uint) worldBossInfo.RealmId)
                                    );
                                    if (castleDataClient != null)
                                    {
                                        roomMsg = FormSystem.GetFormatString(UIStringTable.T12004_WorldBossSpawn, FormSystem.GetString(heroData.HeroName), FormSystem.GetString(castleDataClient.Name), worldBossInfo.PosX, worldBossInfo.PosY);
                                    }
                                } 
                                else if (chatReceiveMsgData.chatMsgType == ChatMsgType.SystemBossKill)
                                {
                                    string playerName=(worldBossInfo.GuildName == string.Empty) ? worldBossInfo.PlayerName:FormSystem.GetFormatString(UIStringTable.T2008_GuildName, worldBossInfo.GuildName, worldBossInfo.PlayerName);
                                    roomMsg = FormSystem.GetFormatString(UIStringTable.T12005_WorldBossKilled,  FormSystem.GetString(heroData.HeroName),playerName);
                                } 
                                else if (chatReceiveMsgData.chatMsgType == ChatMsgType.SystemBossDisappear)
                                {
                                    var castleDataClient = FormSystem.Table.CastleTable.GetData(
                                        FormSystem.Table.CastleTable.GetCityIdByRealmId((uint) worldBossInfo.RealmId)
                                    );
                                    if (castleDataClient != null)
                                    {
                                        roomMsg = FormSystem.GetFormatString(UIStringTable.T12006_WorldBossDisappear,  FormSystem.GetString(heroData.HeroName),FormSystem.GetString(castleDataClient.Name));
                                    }
                                }
                                else if (chatReceiveMsgData.chatMsgType == ChatMsgType.SystemBossProtectionEnd)
                                {
                                    var castleDataClient = FormSystem.Table.CastleTable.GetData(
                                        FormSystem.Table.CastleTable.GetCityIdByRealmId((uint) worldBossInfo.RealmId)
                                    );
                                    if (castleDataClient != null)
                                    {
                                        roomMsg = FormSystem.GetFormatString(UIStringTable.T12011_SystemBossProtectionEnd , FormSystem.GetString(heroData.HeroName), FormSystem.GetString(castleDataClient.Name), worldBossInfo.PosX, worldBossInfo.PosY);
                                    }
                                }
                            }
                        }
                    }
                    break;
                case ChatMsgType.SystemAttackCity:
                {
                    var byteString = ByteString.FromBase64(chatReceiveMsgData.msg);
                    var info = Game.Protobuf.Types.GuildCityInfo.Parser.ParseFrom(byteString);
                    // City events decode the same GuildCityInfo payload as MsgBroadcastToMain, but
                    // do not check the 3-second popup window.
                    var cityName = (int) info.Type == (int)Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.Castle ? FormSystem.GetString(FormSystem.Table.CastleTable.GetData(info.CityId).Name) : FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(info.CityId).Name);
                    if (info.OriGuildName == "")
                    {
                        roomMsg = FormSystem.GetFormatString(UIStringTable.T3722_AttackCity, info.GuildName, info.PlayerName, cityName);
                    }
                    else
                    {
                        roomMsg = FormSystem.GetFormatString(UIStringTable.T3755_AttackGuildCity, info.GuildName, info.PlayerName,info.OriGuildName, cityName);
                    }
                }
                    break;
                case ChatMsgType.SystemCityChangeGuild:
                {
                    var byteString = ByteString.FromBase64(chatReceiveMsgData.msg);
                    var info = Game.Protobuf.Types.GuildCityInfo.Parser.ParseFrom(byteString);
                    var cityName = (int) info.Type == (int)Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.Castle ? FormSystem.GetString(FormSystem.Table.CastleTable.GetData(info.CityId).Name) : FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(info.CityId).Name);
                    if (info.OriGuildName == "")
                    {
                        roomMsg = FormSystem.GetFormatString(UIStringTable.T3723_CityChangeGuild, info.GuildName, info.PlayerName, cityName);
                    }
                    else
                    {
                        roomMsg = FormSystem.GetFormatString(UIStringTable.T3756_GuildCityChangeGuild, info.GuildName, info.PlayerName,info.OriGuildName, cityName);
                    }
                }
                    break;
                case ChatMsgType.SystemCitySiege:
                {
                    var byteString = ByteString.FromBase64(chatReceiveMsgData.msg);
                    var info = Game.Protobuf.Types.GuildCityInfo.Parser.ParseFrom(byteString);
                    var cityName = (int) info.Type == (int)Game.Protobuf.Types.GuildCityInfo.Types.NotfityType.Castle ? FormSystem.GetString(FormSystem.Table.CastleTable.GetData(info.CityId).Name) : FormSystem.GetString(FormSystem.Table.BunkerTable.GetData(info.CityId).Name);
                    if (info.OriGuildName == "")
                    {
                        roomMsg = FormSystem.GetFormatString(UIStringTable.T3724_CitySiege, info.GuildName, cityName);
                    }
                    else
                    {
                        roomMsg = FormSystem.GetFormatString(UIStringTable.T3757_GuildCitySiege,info.GuildName,info.OriGuildName , cityName);
                    }
                }
                    break;
                case ChatMsgType.SystemGuildChest:
                {
                    var byteString = ByteString.FromBase64(chatReceiveMsgData.msg);
                    var info = Game.Protobuf.Types.GuildChestInfo.Parser.ParseFrom(byteString);
                    roomMsg = FormSystem.GetFormatString(UIStringTable.T3732_GuildChest, Singleton<ChatNetManager>.Instance.GetPlayerName(info.PlayerId,true, true));
                }
                    break;
                case ChatMsgType.SystemGachaBroadcast:
                    roomMsg = ChatMsgUtility.ConvertGachaInfoMsgToText(chatReceiveMsgData.msg);
                    break;
            }

            if (roomMsg != null)
            {
                roomMsg = SensitiveContentUtility.CorrectSensitiveContent(roomMsg);
            }

            // The row keeps the message time so that later arrivals can be ordered against it. The
            // selection and slider flags are false here; GetChatGroupWidgets sets them when it
            // copies the row.
            ChatGroupWidget widgetForRoom = new ChatGroupWidget(ChatPanelInfo.GroupArea_W, roomData.allRoomDatasIndex, groupIcon, roomMsg, chatReceiveMsgData.sender.time, OnClickGroup, false, OnClickBtn, false, mChatGroupPinningList.Contains(roomData.chatRoomSettingIndex));

            // index counts the leading rooms whose last message is newer than this one. With row
            // times [10:05, 10:03, 10:01] and a message at 10:04, index becomes 1 and the room
            // goes second.
            int index = 0;
            foreach (var key in mChatGroupAllList)
            {
                if (mChatGroupAllList.Count > index)
                {
                    if (mChatGroupWidgets[mChatGroupAllList[index]].mTime > chatReceiveMsgData.sender.time)
                    {
                        index++;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // Any existing entry for this room is removed first, so the room appears once in the
            // order.
            if (mChatGroupWidgets.ContainsKey(roomData.allRoomDatasIndex))
            {
                mChatGroupAllList.Remove(roomData.allRoomDatasIndex);
            }

            // Add is used when removing the old entry left index past the end, a position Insert
            // would reject.
            if (index > mChatGroupAllList.Count)
            {
                mChatGroupAllList.Add(roomData.allRoomDatasIndex); //排序房间，把最新的排最前面
            }
            else
            {
                mChatGroupAllList.Insert(index, roomData.allRoomDatasIndex);
            }

            // The dictionary entry is replaced, so the row always shows the newest summary.
            mChatGroupWidgets[roomData.allRoomDatasIndex] = widgetForRoom;

            // The banner and count apply only to the open room, only to other players' messages,
            // and only while the list is scrolled up (bShowMsgTodown).
            if (nowChatGroupId == roomData.allRoomDatasIndex && !chatReceiveMsgData.sender.self && bShowMsgTodown)
            {
                // 纯红度提示条
                if (((int)chatReceiveMsgData.chatMsgType >= (int)ChatMsgType.SystemAttackCity && (int)chatReceiveMsgData.chatMsgType <= (int)ChatMsgType.SystemGachaBroadcast))
                {
                    // System-range types use the system title as the sender; other types use the
                    // player's name.
                    mNewMsgContent = string.Format(FormSystem.GetString(UIStringTable.T300106_DownFormatStr),FormSystem.GetString(UIStringTable.T12007_SystemBossTitile), roomMsg);
                }
                else
                {
                    mNewMsgContent = string.Format(FormSystem.GetString(UIStringTable.T300106_DownFormatStr),Singleton<ChatNetManager>.Instance.GetPlayerName(chatReceiveMsgData.sender.id), roomMsg);
                }
                //聊天群组未读消息数量
                mNewMsgCount += 1;
            }
        }
        
        /// <summary>
        /// Pending friend invites force the red dot and fire EVENT_CHAT_UPDATE_REMIND with true;
        /// otherwise ModuleQueryAdapter decides. CreateMainPanel calls this on every build, so the
        /// event fires on each rebuild while invites remain.
        /// </summary>
        private bool BoolShowRedRemind()
        {
            if (Singleton<ChatNetManager>.Instance.GetBuddyInviteList().Count != 0)
            {
                EventNote.Invoke(EventNoteDefine.EVENT_CHAT_UPDATE_REMIND, true);
                return true;
            }
            return ModuleQueryAdapter.GetChatRoomShowRemind();
        }
        
        // 替换emoji字段
        private string replaceEmojiStr(string originStr)
        {
            // Only sticker table entries with TabNum 1 have their Unicode text replaced, using the
            // localized string read through the entry's Abbr id.
            var returnStr = originStr;
 
            foreach (var V in FormSystem.Table.EmojiStickerTable.GetAllData())
            {
                if (V.TabNum == 1)
                {
                    returnStr = exchangeShieldWord(returnStr, V.Unicode, FormSystem.GetString(long.Parse(V.Abbr)));
                }
            } 
            return returnStr;
        }

        /// <summary>
        /// Replaces every occurrence of shieldStr with insteadStr. When shieldStr is absent, the
        /// original string is returned unchanged.
        /// </summary>
        public string exchangeShieldWord(string originStr, string shieldStr, string insteadStr)
        {
            var returnStr = originStr;
            
            if (originStr.Contains(shieldStr))
            {
                returnStr = originStr.Replace(shieldStr, insteadStr);
            }
            
            return returnStr;
        }
        
        /// 返回键事件
        bool UIFramework.IBackButtonObserver.OnClickBackButton()
        {
            // Handles one back press by closing the topmost layer, checked from the innermost
            // outward: the share editor, share confirmation or share page; then friend lists; then
            // friend pages; then page-to-list returns; then the message input; then the whole
            // panel. Returns true when the press was handled, and false when none of these
            // applies, so the press goes elsewhere.
            if (mShareData != null)
            {
                if (MainPanel.InputType == ChatInputType.ShareEdit)
                {
                    // With the share editor open, the press closes only the editor and leaves the
                    // share page up.
                    SimulateClickButton(ChatBtnType.CloseEditableText);
                    return true;
                }
                if (mBoolShareSelectGroup)
                {
                    SimulateClickButton(ChatBtnType.CloseCheckShare);
                    return true;
                }
                SimulateClickButton(ChatBtnType.CloseSharePage);
                return true;
            }
            // With no friend page open, only these four list types consume the press; any other
            // list type falls through to the checks further down.
            if (MainPanel.FriendPageType == ChatFriendSettingType.None)
            {
                if (MainPanel.FriendListType == ChatFriendListType.MyFriend)
                {
                    SimulateClickButton(ChatBtnType.CloseFriendListPage);
                    return true;
                }
                if (MainPanel.FriendListType == ChatFriendListType.newRoomPage)
                {
                    SimulateClickButton(ChatBtnType.CloseFriendListPage);
                    return true;
                }
                if (MainPanel.FriendListType == ChatFriendListType.SearchFriend)
                {
                    if (MainPanel.InputType == ChatInputType.SearchPlayer)
                    {
                        SimulateClickButton(ChatBtnType.CloseSearchPlayerText);
                        return true;
                    }
                    SimulateClickButton(ChatBtnType.CloseFriendListPage);
                    return true;
                }
                if (MainPanel.FriendListType == ChatFriendListType.RoomMember)
                {
                    SimulateClickButton(ChatBtnType.CloseFriendListPage);
                    return true;
                }
            }
            else
            {
                // PrivateSetting and RoomSetting close an inner list or editor first, then the
                // page itself. Other page types fall through to the checks below.
                if (MainPanel.FriendPageType == ChatFriendSettingType.PrivateSetting)
                {
                    if (MainPanel.FriendListType == ChatFriendListType.FriendAddRoom)
                    {
                        SimulateClickButton(ChatBtnType.CloseFriendListPage);
                        return true;
                    }
                    SimulateClickButton(ChatBtnType.CloseFriendPage);
                    return true;
                }
                if (MainPanel.FriendPageType == ChatFriendSettingType.RoomSetting)
                {
                    if (MainPanel.InputType == ChatInputType.GroupEditTitle)
                    {
                        SimulateClickButton(ChatBtnType.CloseGroupTitleEditableText);
                        return true;
                    }
                    if (MainPanel.FriendListType == ChatFriendListType.RoomMember ||MainPanel.FriendListType == ChatFriendListType.AddRoomPlayerSelect || MainPanel.FriendListType == ChatFriendListType.DelectRoomPlayerSelect)
                    {
                        SimulateClickButton(ChatBtnType.CloseFriendListPage);
                        return true;
                    }
                    SimulateClickButton(ChatBtnType.CloseFriendPage);
                    return true;
                }
            }

            // A player page reached from a list goes back to the friend list instead of closing.
            if (MainPanel.FriendPageType == ChatFriendSettingType.ListToPlayerInfo)
            {
                SimulateClickButton(ChatBtnType.FriendPageBackToList);
                return true;
            }

            if (MainPanel.FriendPageType == ChatFriendSettingType.PlayerBackToRoomMember)
            {
                SimulateClickButton(ChatBtnType.PlayerBackToRoomMember);
                return true;
            }

            // Once no overlay remains, an open message input closes before the panel does.
            if (MainPanel.PanelActive)
            {
                if (MainPanel.InputType == ChatInputType.Msg)
                {
                    SimulateClickButton(ChatBtnType.CloseEditableText);
                    return true;
                }
                SimulateClickButton(ChatBtnType.CloseView);
                return true;
            }
            
            return false;

        }

        /// <summary>
        /// Runs OnClickBtn inside the panel window's scope. Back presses arrive from UISystem
        /// rather than from a widget callback, and OnClickBtn calls setState.
        /// </summary>
        private void SimulateClickButton(ChatBtnType btnType)
        {
            using (MainPanel.window.getScope())
            {
                OnClickBtn(new ChatBtnClickInfo { type = btnType });
            }
        }

        //点击事件
        private void OnClickBtn(ChatBtnClickInfo clickInfo)
        {
            // Central click handler for every button in the chat UI. An armed recording is
            // cancelled by any button that is not part of recording. CloseView hides the panel at
            // once without a rebuild. All other types are handled inside one setState.
            ChatBtnType btnType = clickInfo.type;

            Debug.LogWarning(btnType);
            if (bTapRecord)
            {
                if (btnType != ChatBtnType.StartRecord &&
                    btnType != ChatBtnType.EndRecord &&
                    btnType != ChatBtnType.CancelRecord)
                {
                    Debug.LogWarning("cancelRecord: " + btnType);
                    cancelRecord();
                }
            }
            
            if (btnType == ChatBtnType.CloseView)
            {
                HidePanel();
                return;
            }

            // A lost chat or map connection only shows a warning; the click is still processed.
            if (!NetSystem.IsConnected(ServerConnectorType.ChatServer) || !NetSystem.IsConnected(ServerConnectorType.MapServer))
            {
                UIFramework.UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300524_NetErr));
            }
            
            setState(() =>
            {
                switch (btnType)
                {
                    case ChatBtnType.GoodFriendMenu:         //点击进入好友列表
                        MainPanel.FriendListType = ChatFriendListType.MyFriend;
                        break;
                    case ChatBtnType.ChatGroupList:          //选择聊天群显示
                    {
                        // Toggles the layout. The texture refresh waits for the 500 ms slide to
                        // finish.
                        if (Mode == LayoutMode.Full)
                        {
                            Mode = LayoutMode.Half;
                        }
                        else
                        {
                            Mode = LayoutMode.Full;
                        }
                        WaitRenewTexture2D();
                        break;
                    }
                    case ChatBtnType.MsgSetting:             //选择聊天设置Menu
                    {
                        // Private rooms open the private settings page with the other player's id.
                        // Group rooms open room settings with the current members preselected.
                        // Other room types do nothing.
                        Game.Protobuf.Types.RoomInfo roomInfo = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo;
                        if (roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private)
                        {
                            MainPanel.FriendPageType = ChatFriendSettingType.PrivateSetting;
                            MainPanel.chatPanelTransData.playerId = roomInfo.BaseData.Id;
                        }
                        else if (roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Group)
                        {
                            MainPanel.FriendPageType = ChatFriendSettingType.RoomSetting;
                            MainPanel.chatPanelTransData.groupIndex = nowChatGroupId;
                            MainPanel.chatPanelTransData.selectIds.Clear();
                            foreach (var member in roomInfo.Members)
                            {
                                MainPanel.chatPanelTransData.selectIds.Add(member);
                            }
                        }
                        break;
                    }
                    case ChatBtnType.MsgRemindOpen:          //打开聊天提示框
                        // MsgRemindOpen passes false and MsgRemindClose passes true to
                        // ChangeRoomRemindSetting for the open room.
                        Singleton<ChatNetManager>.Instance.ChangeRoomRemindSetting(nowChatGroupId, false);
                        break;
                    case ChatBtnType.MsgRemindClose:         //关闭聊天提示框
                        Singleton<ChatNetManager>.Instance.ChangeRoomRemindSetting(nowChatGroupId, true);
                        break;
                    case ChatBtnType.PhizIcon:
                        // The sticker panel button toggles: a second click closes the panel.
                        if (MainPanel.MsgPanelType == MsgPanelType.Phiz)
                        {
                            MainPanel.MsgPanelType = MsgPanelType.None;
                        }
                        else
                        {
                            MainPanel.MsgPanelType = MsgPanelType.Phiz;
                        }
                        break;
                    case ChatBtnType.UploadImage:
                        MainPanel.MsgPanelType = MsgPanelType.Image;
                        break;
                    
                    case ChatBtnType.SendMsg:
                        // Sends whatever the shared controller holds, through the same checks as
                        // the input overlay.
                        OnClickEditableText(mTextEditingController.text);
                        break;
                    case ChatBtnType.OpenEditableText:       //设置消息输入可编辑
                        MainPanel.InputType = ChatInputType.Msg;
                        MainPanel.MsgPanelType = MsgPanelType.None;
                        break;
                    case ChatBtnType.CloseEditableText:      //设置消息输入关闭可编辑，移除输入框架入
                        // Focus is dropped first, so the keyboard closes together with the input.
                        mEditTextFocusNode.unfocus();
                        MainPanel.InputType = ChatInputType.None;
                        MainPanel.MsgPanelType = MsgPanelType.None;
                        break;
                    case ChatBtnType.NewMsg:
                        DispatchToNewMsg();
                        break;
                    case ChatBtnType.Sticker:
                        OnClickSticker(clickInfo.data.stickId);
                        break;
                    case ChatBtnType.MsgTypeNone:
                        MainPanel.MsgPanelType = MsgPanelType.None;
                        break;
                    case ChatBtnType.CloseFriendPage:
                        CloseFriendPage();
                        break;
                    case ChatBtnType.FriendPageBackToList:
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                        MainPanel.FriendListType = ChatFriendListType.MyFriend;
                        MainPanel.chatPanelTransData.playerId = 0;
                        break;
                    case ChatBtnType.PlayerPicFriendPage:
                        MainPanel.FriendPageType = ChatFriendSettingType.PlayerInfo;
                        MainPanel.chatPanelTransData.playerId = clickInfo.data.playerId;
                        break;
                    case ChatBtnType.PlayerListToFriendPage:
                        MainPanel.FriendPageType = ChatFriendSettingType.ListToPlayerInfo;
                        MainPanel.chatPanelTransData.playerId = clickInfo.data.playerId;
                        break;
                    case ChatBtnType.FriendPageAddFriend:
                        // If this player has already invited us, adding approves that invite.
                        // Otherwise a request is sent, but only when the main hall level reaches
                        // the T312 setting; below it a notice shows the required level.
                        if (Singleton<ChatNetManager>.Instance.CheckBuddyInviteList(clickInfo.data.playerId))
                        {
                            Singleton<ChatNetManager>.Instance.AddBuddyReply(new Game.Protobuf.Types.AddBuddyReply()
                            {
                                Type = Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Approve,
                                TargetPlayer = new Game.Protobuf.Types.PlayerBaseData()
                                {
                                    Id = clickInfo.data.playerId
                                }
                            });
                        }
                        else
                        {
                            if (ModuleQueryAdapter.GetMainHallLv() < FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T312_FriendSendInivit).Value)
                            {
                                UIFramework.UISystem.NotifyChatMsg(FormSystem.GetFormatString(UIStringTable.T300533_NeedLevelAddFriend, FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T312_FriendSendInivit).Value));
                                break;
                            }
                            Singleton<ChatNetManager>.Instance.AddBuddyRequest(new Game.Protobuf.Types.PlayerBaseData()
                            {
                                Id = clickInfo.data.playerId
                            });
                        }
                        
                        break;
                    case ChatBtnType.DeleteFriend:
                        Singleton<ChatNetManager>.Instance.RemoveBuddyRequest(new Game.Protobuf.Types.PlayerBaseData()
                        {
                            Id = clickInfo.data.playerId
                        });
                        break;
                    case ChatBtnType.PrivateMessage:
                    {
                        // The private room for the player's id is looked up and opened, and friend
                        // pages and lists close.
                        RoomAllData roomData =
                            Singleton<ChatNetManager>.Instance.GetRoomAllData(new Game.Protobuf.Types.RoomBaseData()
                            {
                                Type = Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private,
                                Id = clickInfo.data.playerId
                            });
                        OnClickGroup(roomData.allRoomDatasIndex);
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                        MainPanel.FriendListType = ChatFriendListType.None;
                        MainPanel.chatPanelTransData.playerId = 0;
                        break;
                    }
                    case ChatBtnType.CloseFriendListPage:
                        // Same reset as CloseFriendList, written inline inside the outer setState.
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                        MainPanel.FriendListType = ChatFriendListType.None;
                        if (MainPanel.FriendPageType != ChatFriendSettingType.ListToPlayerInfo)
                        {
                            MainPanel.chatPanelTransData.selectId = 0;
                        }
                        MainPanel.chatPanelTransData.selectIds.Clear();
                        break;
                    case ChatBtnType.LeftListAddFriend:
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                    
                        // The three left-list buttons each clear the text, close any page and open
                        // their list with no selection.
                        MainPanel.FriendListType = ChatFriendListType.SearchFriend;
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                        MainPanel.chatPanelTransData.playerId = 0;
                        MainPanel.chatPanelTransData.selectIds.Clear();
                        break;
                    
                    case ChatBtnType.LeftListAddRoom:
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                        MainPanel.FriendListType = ChatFriendListType.newRoomPage;
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                        MainPanel.chatPanelTransData.playerId = 0;
                        MainPanel.chatPanelTransData.selectIds.Clear();
                        break;
                    case ChatBtnType.LeftListMyFriend:
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                        MainPanel.FriendListType = ChatFriendListType.MyFriend;
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                        MainPanel.chatPanelTransData.playerId = 0;
                        MainPanel.chatPanelTransData.selectIds.Clear();
                        break;
                    case ChatBtnType.DenyFriendInvite:
                        // Denying and accepting both send an AddBuddyReply for the clicked player,
                        // differing only in the reply type.
                        Singleton<ChatNetManager>.Instance.AddBuddyReply(new Game.Protobuf.Types.AddBuddyReply()
                        {
                            Type = Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Refuse,
                            TargetPlayer = new Game.Protobuf.Types.PlayerBaseData()
                            {
                                Id = clickInfo.data.playerId
                            }
                        });
                        break;
                    case ChatBtnType.AcceptFriendInvite:
                        Singleton<ChatNetManager>.Instance.AddBuddyReply(new Game.Protobuf.Types.AddBuddyReply()
                        {
                            Type = Game.Protobuf.Types.AddBuddyReply.Types.ReplyType.Approve,
                            TargetPlayer = new Game.Protobuf.Types.PlayerBaseData()
                            {
                                Id = clickInfo.data.playerId
                            }
                        });
                        break;
                    case ChatBtnType.MyFriendPageSortButton:
                        // Flips one sort-direction flag, chosen by the button's index.
                        MainPanel.BoolFriendListSortType[clickInfo.data.friendListSortIndex] =
                            !MainPanel.BoolFriendListSortType[clickInfo.data.friendListSortIndex];
                        break;
                    case ChatBtnType.SwitchBlockPlayer:
                        // bSwitchState is the current block state: off sends a blacklist add, on
                        // sends a removal, both for the page's player.
                        if (!MainPanel.chatPanelTransData.bSwitchState)
                        {
                            Singleton<ChatNetManager>.Instance.AddBlacklistRequest(new Game.Protobuf.Types.PlayerBaseData()
                            {
                                Id = MainPanel.chatPanelTransData.playerId
                            });
                        }
                        else
                        {
                            Singleton<ChatNetManager>.Instance.RemoveBlacklistRequest(new Game.Protobuf.Types.PlayerBaseData()
                            {
                                Id = MainPanel.chatPanelTransData.playerId
                            });
                        }
                        break;
                    case ChatBtnType.RoomSelectPlayer:
                        // Clicking a selected player deselects them. Otherwise the limits are
                        // checked in order, and the first that fails shows its notice. With T309
                        // at 10, a delete picker accepts a 10th pick (9 + 1 is not over 10) but
                        // refuses an 11th; in any picker the second test refuses a pick when 10
                        // are already chosen.
                        if (MainPanel.chatPanelTransData.selectIds.Contains(clickInfo.data.selectId))
                        {
                            MainPanel.chatPanelTransData.selectIds.Remove(clickInfo.data.selectId);
                        }
                        else
                        {
                            if (MainPanel.FriendListType == ChatFriendListType.DelectRoomPlayerSelect &&
                                (MainPanel.chatPanelTransData.selectIds.Count + 1) > FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T309_ChatMaxSelection).Value)
                            {
                                UIFramework.UISystem.NotifyChatMsg(FormSystem.GetFormatString(UIStringTable.T300064_SelectMember, FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T309_ChatMaxSelection).Value));
                            }
                            else if (MainPanel.chatPanelTransData.selectIds != null &&
                                     MainPanel.chatPanelTransData.selectIds.Count >= FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T309_ChatMaxSelection).Value)
                            {
                                UIFramework.UISystem.NotifyChatMsg(FormSystem.GetFormatString(UIStringTable.T300032_SelectPlayer, FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T309_ChatMaxSelection).Value));
                            }
                            else if (MainPanel.FriendListType == ChatFriendListType.AddRoomPlayerSelect && MainPanel.chatPanelTransData.groupIndex != -1 &&
                                     (Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(MainPanel.chatPanelTransData.groupIndex).roomInfo.Members.Count
                                      + MainPanel.chatPanelTransData.selectIds.Count + 1) > FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T307_ChatMaxGroupChatMembers).Value)
                            {
                                UIFramework.UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300520_GroupMemberMax));
                            }
                            else if (MainPanel.FriendListType == ChatFriendListType.GroupListFriendAddRoomSelect &&
                                     (MainPanel.chatPanelTransData.selectIds.Count+1) >= FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T307_ChatMaxGroupChatMembers).Value)
                            {
                                UIFramework.UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300520_GroupMemberMax));
                            }
                            else
                            {
                                MainPanel.chatPanelTransData.selectIds.Add(clickInfo.data.selectId);
                            }
                           
                        }
                        break;
                    case ChatBtnType.GetAllMemberInfo:
                        if (MainPanel.FriendPageType == ChatFriendSettingType.RoomSetting)
                        {
                            MainPanel.chatPanelTransData.selectIds.Clear();
                            MainPanel.chatPanelTransData.groupIndex = nowChatGroupId;
                            MainPanel.FriendListType = ChatFriendListType.RoomMember;
                        }
                        else if (MainPanel.FriendPageType == ChatFriendSettingType.PlayerInfo || MainPanel.FriendPageType == ChatFriendSettingType.PrivateSetting)
                        {
                            // playerId is copied first because CloseFriendPage zeroes it. The chat
                            // then hides and the profile window opens for that player.
                            var cacheId = MainPanel.chatPanelTransData.playerId;
                            CloseFriendPage();
                            HidePanel();
                            UIFramework.UISystem.LoadWnd("WndForm_PlayerProfile", true,
                                ModuleQueryAdapter.GenUIRequestCharacterSimpleData(cacheId));
                        }
                        else if(MainPanel.FriendPageType == ChatFriendSettingType.ListToPlayerInfo || MainPanel.FriendPageType == ChatFriendSettingType.PlayerBackToRoomMember)
                        {
                            // Same as above, but the list underneath is closed too.
                            var cacheId = MainPanel.chatPanelTransData.playerId;
                            CloseFriendPage();
                            CloseFriendList();
                            HidePanel();
                            UIFramework.UISystem.LoadWnd("WndForm_PlayerProfile", true,
                                ModuleQueryAdapter.GenUIRequestCharacterSimpleData(cacheId));
                        }
                        break;
                    case ChatBtnType.OpenRoomAddRoomMemberPage:
                        if (MainPanel.FriendPageType == ChatFriendSettingType.RoomSetting)
                        {
                            // A room at or above T307 members shows a notice instead of the
                            // picker.
                            if (Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(MainPanel.chatPanelTransData.groupIndex).roomInfo.Members.Count >=
                                FormSystem.Table.CommonSettingsTable.GetData(CommonSettingsDefine.T307_ChatMaxGroupChatMembers).Value)
                            {
                                UIFramework.UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300517_GroupMemberMax));
                            }
                            else
                            {
                                MainPanel.chatPanelTransData.selectIds.Clear();
                                MainPanel.chatPanelTransData.groupIndex = nowChatGroupId;
                                MainPanel.FriendListType = ChatFriendListType.AddRoomPlayerSelect;    
                            }
                        }
                        else if (MainPanel.FriendPageType == ChatFriendSettingType.PlayerBackToRoomMember)
                        {
                            // From a player page reached through the member list, that player is
                            // preselected for a new group.
                            MainPanel.chatPanelTransData.selectIds.Clear();
                            MainPanel.chatPanelTransData.selectIds.Add(MainPanel.chatPanelTransData.playerId);
                            MainPanel.chatPanelTransData.groupIndex = nowChatGroupId;
                            MainPanel.FriendListType = ChatFriendListType.GroupListFriendAddRoomSelect;
                        }
                        else
                        {
                            MainPanel.chatPanelTransData.selectIds.Clear();
                            // Otherwise the clicked player becomes selectId for FriendAddRoom, and
                            // RoomNewCreate adds it as a member.
                            MainPanel.chatPanelTransData.selectId = clickInfo.data.playerId;
                            MainPanel.FriendListType = ChatFriendListType.FriendAddRoom;
                        }
                        break;
                    case ChatBtnType.OpenDelectRoomMemberPage:
                        // A room with a single member cannot open the removal picker.
                        if (Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo.Members.Count == 1)
                        {
                            UIFramework.UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300521_GroupMemberMin));
                        }
                        else
                        {
                            MainPanel.chatPanelTransData.selectIds.Clear();
                            MainPanel.chatPanelTransData.groupIndex = nowChatGroupId;
                            MainPanel.FriendListType = ChatFriendListType.DelectRoomPlayerSelect;    
                        }
                        break;
                    case ChatBtnType.LeaveRoom:
                    {
                        Game.Protobuf.Types.RoomInfo roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo;
                        
                        // A leave notice carrying the player's own id is sent before quitting.
                        Singleton<ChatNetManager>.Instance.SendChatMessage(nowChatGroupId, ModuleQueryAdapter.CharacterID().ToString(), Game.Protobuf.Types.MessageInfo.Types.MsgType.SystemGroupLeaveRoom);
                        
                        // An owner leaving a room that has other members hands ownership to the
                        // first member who is not the player: Members[0], or Members[1] when
                        // Members[0] is the player.
                        if (roomData.Members.Count > 1 && Singleton<ChatNetManager>.Instance.IsMine(roomData.Owner))
                        {
                            string sendPlayerOwner = Singleton<ChatNetManager>.Instance.IsMine(roomData.Members[0]) ? roomData.Members[1].ToString() : roomData.Members[0].ToString();
                    
                            Singleton<ChatNetManager>.Instance.SendChatMessage(nowChatGroupId, sendPlayerOwner, Game.Protobuf.Types.MessageInfo.Types.MsgType.SystemGroupChangeOwner);
                        }
                        
                        // Both the server quit request and the local cleanup look the room up
                        // again by nowChatGroupId.
                        Singleton<ChatNetManager>.Instance.QuitRoomRequest(Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo.BaseData);
                        Singleton<ChatNetManager>.Instance.LeaveRoomInfo(Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo.BaseData.Id);

                        MainPanel.FriendListType = ChatFriendListType.None;
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                
                        // Afterwards the first listed room other than the one just left is opened.
                        if (nowChatGroupId != mChatGroupAllList[0])
                        {
                            OnClickGroup(mChatGroupAllList[0]);
                        }
                        else
                        {
                            OnClickGroup(mChatGroupAllList[1]);
                        }

                        break;
                    }
                    case ChatBtnType.RoomAddPlayer:
                    {
                        Game.Protobuf.Types.RoomInfo roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo;
                        Game.Protobuf.Types.RoomMemberChange changeData = new Game.Protobuf.Types.RoomMemberChange()
                        {
                            Room = roomData.BaseData,
                        };
                        // Every selected id goes into the request. The UI returns to room settings
                        // without waiting for a reply.
                        for (int i = 0; i < MainPanel.chatPanelTransData.selectIds.Count; i++)
                        {
                            changeData.Members.Add(MainPanel.chatPanelTransData.selectIds[i]);
                        }
                        Singleton<ChatNetManager>.Instance.AddRoomMemberRequest(changeData);
                        

                        MainPanel.FriendListType = ChatFriendListType.None;
                        MainPanel.FriendPageType = ChatFriendSettingType.RoomSetting;
                        break;
                    }
                    
                    case ChatBtnType.RoomDelectPlayer:
                    {
                        Game.Protobuf.Types.RoomInfo roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo;
                        // Removal also names the current player as requester.
                        Game.Protobuf.Types.RoomMemberChange changeData = new Game.Protobuf.Types.RoomMemberChange()
                        {
                            Room = roomData.BaseData,
                            RequestPlayer = new Game.Protobuf.Types.PlayerBaseData()
                            {
                                Id = (uint)ModuleQueryAdapter.CharacterID()
                            }
                        };
                        for (int i = 0; i < MainPanel.chatPanelTransData.selectIds.Count; i++)
                        {
                            changeData.Members.Add(MainPanel.chatPanelTransData.selectIds[i]);
                        }
                        Singleton<ChatNetManager>.Instance.RemoveRoomMemberRequest(changeData);
                        

                        MainPanel.FriendListType = ChatFriendListType.None;
                        MainPanel.FriendPageType = ChatFriendSettingType.RoomSetting;
                        break;
                    }
                    case ChatBtnType.RoomNewCreate:
                    {
                        // The default title is the local month and day as four digits, then the
                        // player's name, then a localized suffix. Members are selectId when it is
                        // non-zero, plus all multi-selected ids.
                        Game.Protobuf.Types.RoomInfo roomData = new Game.Protobuf.Types.RoomInfo()
                        {
                            Title =  $"{DateTime.Now:MMdd}" + ModuleQueryAdapter.CharacterName() + FormSystem.GetString(UIStringTable.T300066_GroupName),
                        };
                        if (MainPanel.chatPanelTransData.selectId != 0)
                        {
                            roomData.Members.Add(MainPanel.chatPanelTransData.selectId);
                        }
                        foreach (var choose in MainPanel.chatPanelTransData.selectIds)
                        {
                            roomData.Members.Add(choose);
                        }
                        
                        Singleton<ChatNetManager>.Instance.CreateRoomRequest(roomData);
                        
                        MainPanel.FriendListType = ChatFriendListType.None;
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                        break;
                    }
                    case ChatBtnType.CloseSharePage:
                        // Leaving share mode also hides the chat.
                        MainPanel.InputType = ChatInputType.None;
                        mShareData = null;
                        HidePanel();
                        break;
                    case ChatBtnType.SelectShareGroup:
                        // Choosing a share target opens the confirmation step and clears the text.
                        mBoolShareSelectGroup = true;
                        mShareGroupIndex = clickInfo.data.groupIndex;
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                    
                        break;
                    case ChatBtnType.CloseCheckShare:
                        // Backing out of confirmation keeps the share page with nothing selected
                        // for confirmation.
                        mBoolShareSelectGroup = false;
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                        break;
                    case ChatBtnType.CheckShareButton:
                        // Sends the share, then opens the target room and closes the input.
                        OnClickShareData(mShareGroupIndex);
                        OnClickGroup(mShareGroupIndex);
                        MainPanel.InputType = ChatInputType.None;
                        break;
                    case ChatBtnType.OpenShareEditableText:
                        // These two switch between the share page and its text editor; the share
                        // data stays.
                        MainPanel.InputType = ChatInputType.ShareEdit;
                        break;
                    case ChatBtnType.CloseShareEditableText:
                        MainPanel.InputType = ChatInputType.SharePage;
                        break;
                    
                    case ChatBtnType.SharePageSendMsg:
                        OnClickShareEditableText(mTextEditingController.text);
                        break;
                    case ChatBtnType.ClickGroupIndex:
                        MainPanel.FriendListType = ChatFriendListType.None;
                        
                        // Picking a room from a list closes the list and opens the room.
                        OnClickGroup(clickInfo.data.groupIndex);

                        break;
                    case ChatBtnType.RoomEditTitle:
                        // The title editor starts empty rather than showing the current title.
                        MainPanel.InputType = ChatInputType.GroupEditTitle;
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                        break;
                    case ChatBtnType.SendGroupTitleEditText:
                        OnClickGroupTitleEditText(mTextEditingController.text);
                        break;
                    case ChatBtnType.CloseGroupTitleEditableText:
                        MainPanel.InputType = ChatInputType.None;
                        setState(() =>
                        {
                            mTextEditingController.text = "";    //不需要数据保存,点击啥都清空处理
                        });
                        break;
                    case ChatBtnType.OpenSearchPlayerText:
                        MainPanel.InputType = ChatInputType.SearchPlayer;
                        break;
                    case ChatBtnType.CloseSearchPlayerText:
                        MainPanel.InputType = ChatInputType.None;
                        break;
                    case ChatBtnType.SearchPlayerButton:
                        Debug.LogWarning(clickInfo.data.playerId);
                        break;
                    case ChatBtnType.SwitchBlockMsg:
                        // playerId 0 means the button refers to a room by groupIndex; otherwise it
                        // refers to the private room with that player. The value read from that
                        // room's setting is inverted and passed to ChangeRoomRemindSetting with
                        // nowChatGroupId.
                        if (clickInfo.data.playerId == 0)
                        {
                            bool nowIsBlockMsg = ModuleQueryAdapter.GetChatRoomSetting(Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(clickInfo.data.groupIndex).chatRoomSettingIndex);
                            Singleton<ChatNetManager>.Instance.ChangeRoomRemindSetting(nowChatGroupId, !nowIsBlockMsg);
                        }
                        else
                        {
                            bool nowIsBlockMsg = ModuleQueryAdapter.GetChatRoomSetting(Singleton<ChatNetManager>.Instance.GetRoomAllData(new Game.Protobuf.Types.RoomBaseData()
                            {
                                Id = clickInfo.data.playerId,
                                Type = Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private
                            }).chatRoomSettingIndex);
                            Singleton<ChatNetManager>.Instance.ChangeRoomRemindSetting(nowChatGroupId, !nowIsBlockMsg);
                        }
                        break;
                    case ChatBtnType.SliderRoomGroup:
                        // Only one row can be slid open; GetChatGroupWidgets compares against this
                        // index.
                        nowRoomSliderIndex = clickInfo.data.groupIndex;
                        break;
                    case ChatBtnType.PinningRoom:
                    {
                        // The room's setting index is added and the whole list is saved as
                        // comma-separated text, so [4, 9] becomes 4,9. InitData reads it back on
                        // the next start.
                        mChatGroupPinningList.Add(Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(clickInfo.data.groupIndex).chatRoomSettingIndex);
                        string saveStr = "";
                        
                        for (int i = 0; i < mChatGroupPinningList.Count; i++)
                        {
                            saveStr += mChatGroupPinningList[i];
                            if (i != mChatGroupPinningList.Count - 1)
                            {
                                saveStr += ",";
                            }
                        }
                        
                        PlayerPrefs.SetString(PinningSaveKey  + ChatPanelInfo.PlayerIdServerStr , saveStr);
                        PlayerPrefs.Save();
                        break;
                    }
                    case ChatBtnType.RemovePinningRoom:
                    {
                        // Same save as PinningRoom, done after removing the setting index.
                        mChatGroupPinningList.Remove(Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(clickInfo.data.groupIndex).chatRoomSettingIndex);
                        string saveStr = "";
                        
                        for (int i = 0; i < mChatGroupPinningList.Count; i++)
                        {
                            saveStr += mChatGroupPinningList[i];
                            if (i != mChatGroupPinningList.Count - 1)
                            {
                                saveStr += ",";
                            }
                        }
                        
                        PlayerPrefs.SetString(PinningSaveKey + ChatPanelInfo.PlayerIdServerStr, saveStr);
                        PlayerPrefs.Save();
                        break;
                    }
                    case ChatBtnType.DelectRoomChannel:
                    {
                        // Closes any slid-open row and removes the room from the list order before
                        // the manager removes the room itself.
                        nowRoomSliderIndex = -1;
                        mChatGroupAllList.Remove(clickInfo.data.groupIndex);

                        Singleton<ChatNetManager>.Instance.RemoveRoom(clickInfo.data.groupIndex);
                        break;
                    }
                    case ChatBtnType.RoomMemberToPlayerList:
                        // Tapping oneself in the member list does nothing.
                        if (!Singleton<ChatNetManager>.Instance.IsMine(clickInfo.data.playerId))
                        {
                            MainPanel.FriendPageType = ChatFriendSettingType.PlayerBackToRoomMember;
                            MainPanel.chatPanelTransData.playerId = clickInfo.data.playerId;
                        }
                        break;
                    case ChatBtnType.PlayerBackToRoomMember:
                        // Returns from a player page to the member list of the open room.
                        MainPanel.FriendListType = ChatFriendListType.RoomMember;
                        MainPanel.FriendPageType = ChatFriendSettingType.None;
                        MainPanel.chatPanelTransData.groupIndex = nowChatGroupId;
                        break;
                    case ChatBtnType.BackToGroupListFriend:
                        MainPanel.FriendListType = ChatFriendListType.RoomMember;
                        MainPanel.FriendPageType = ChatFriendSettingType.PlayerBackToRoomMember;
                        break;
                    case ChatBtnType.Translate:
                        // Requests a translation of the message into the current language's ISO
                        // 639 code.
                        Game.Protobuf.Types.C2Chat_Translate translateMsg = new Game.Protobuf.Types.C2Chat_Translate()
                        {
                            Id = clickInfo.data.msgId,
                            Word = clickInfo.data.msg,
                            To = FormSystem.GetLanguageISO639Code(),
                        };
                        Singleton<ChatNetManager>.Instance.TranslateMsg(translateMsg);
                        break;
                    case ChatBtnType.PhotoAlbum:
                        // Photo and camera buttons run their permission flows, which may open
                        // dialogs.
                        CheckPicPermission();
                        break;
                    case ChatBtnType.ImageCamera:
                        CheckCameraPermission();
                        break;
                    case ChatBtnType.ClickImage:
                        // ClickImage stores the image JSON, which makes CreateChatAndSetting add
                        // the full-screen viewer; CloseImage clears it.
                        MainPanel.LocalImageData = clickInfo.data.msg;
                        break;
                    case ChatBtnType.CloseImage:
                        MainPanel.LocalImageData = "";
                        break;
                    case ChatBtnType.ReSendMsg:
                        // Resends a failed message into the open room.
                        Singleton<ChatNetManager>.Instance.ReSnedMsg(clickInfo.data.chatReceiveMsgData, nowChatGroupId);
                        break;
                    case ChatBtnType.TapRecord:
                        // The tap stops playback and arms recording only if the room allows
                        // sending. It also lowers game volume, which cancelRecord or endRecord
                        // restores.
                        CheckEndPlayRecord();
                        bTapRecord = false;
                        if (Singleton<ChatNetManager>.Instance.ClientCheckMsgSend(nowChatGroupId, true, true))
                        {
                            AudioSystem.ReduceVolume();
                            bTapRecord = true;
                        }
                        break;
                    case ChatBtnType.StartRecord:
                        // The payload carries the press y as text. Recording starts only if
                        // TapRecord armed it.
                        pressY = float.Parse(clickInfo.data.msg);
                        if (bTapRecord)
                        {
                            startRecord();
                        }
                        break;
                    case ChatBtnType.EndRecord:
                        // A release y more than 50 below the press y cancels; otherwise the
                        // recording is sent if it is running. Pressed at 300, a release at 240
                        // cancels and a release at 260 sends.
                        if (float.Parse(clickInfo.data.msg) < pressY - 50.0f)
                        {
                            Debug.LogWarning("cancelRecord");
                            cancelRecord();
                        }
                        else
                        {
                            Debug.LogWarning("endRecord");
                            if (MainPanel.bRecord)
                            {
                                endRecord();
                            }   
                        }
                        break;
                    case ChatBtnType.CancelRecord:
                        cancelRecord();
                        break;
                    case ChatBtnType.PlayVoice:
                        // Local playback stops before the manager plays the chosen file.
                        CheckEndPlayRecord();
                        Singleton<ChatNetManager>.Instance.PlayRecordFile(clickInfo.data.msg);
                        break;
                }
            });
        }
        
        /// <summary>
        /// Handles one store dispatch by state. The shareData and upLoadData payloads matter only
        /// for some states, and those cases read them without null checks, so each sender must fill
        /// the payload its state expects.
        /// </summary>
        private void StoreStatePro(ChatStoreState state, ChatShareData shareData = null , ChatUpLoadData upLoadData = null)
        {
            switch (state)
            {
                case ChatStoreState.UpdateMsg:
                    // Merges pending messages. ShowPanel and the scroll listener also dispatch
                    // this state.
                    UpdateMsgData();
                    // A non-zero oldTotalLength means a history request was sent, so the next
                    // UpdateMsg reopens history loading.
                    if (oldTotalLength != 0)
                    {
                        oldTotalLength = 0;
                        bNetHistory = false;
                    }
                    break;
                case ChatStoreState.CheckToUpdateMsg:
                    UpdateMsgData();
                    // New messages are followed only while the list is at the bottom.
                    if (bShowMsgTodown == false)
                    {
                        ScrollMsgListToBottom();
                    }

                    break;
                case ChatStoreState.NeedScroll:
                    // NeedScroll and ToNewMsg both jump to the newest message and clear the unread
                    // count.
                    ScrollMsgListToBottom();
                    ResetNewMsg();
                    break;
                case ChatStoreState.ToNewMsg:
                    ScrollMsgListToBottom();
                    ResetNewMsg();
                    break;
                case ChatStoreState.HidePanel:
                    HidePanel();
                    break;
                case ChatStoreState.ShowPanel:
                    // Opens the first listed room. With no rooms it only logs and merges pending
                    // messages.
                    if (mChatGroupAllList.Count != 0)
                    {
                        SetShowInfo(mChatGroupAllList[0]);
                    }
                    else
                    {
                        Debug.LogError("why mChatGroupList count is 0 ");
                        UpdateMsgData();
                    }
                    break;
                case ChatStoreState.NewRoomCreate:
                    UpdateMsgData();
                    // After merging, the new room, whose index is carried in shareData, is opened.
                    OnClickGroup(shareData.roomIndex);
                    break;
                case ChatStoreState.NetToUpDateHistoryMsg:
                    // At most one history request is outstanding at a time. It asks for messages
                    // before those already held in the open room.
                    if (bNetHistory)
                    {
                        break;
                    }

                    bNetHistory = true;
                    
                    Game.Protobuf.Types.RoomInfo roomInfo = Singleton<ChatNetManager>.Instance
                        .GetRoomAllDataByRoomIndex(nowChatGroupId).roomInfo;
                    
                    Singleton<ChatNetManager>.Instance.GetChatMsgInquire(
                        Singleton<ChatNetManager>.Instance.GetRoomAllData(roomInfo.BaseData),
                        false, Game.Protobuf.Types.InquireChatMsg.Types.InquireAction.Before);
                    break;
                case ChatStoreState.SharePanel:
                    // typeStr is set to empty when missing, and the panel appears without the
                    // slide.
                    if(shareData.typeStr == null)
                    {
                        shareData.typeStr = "";
                    }

                    mShareData = shareData;
                    Singleton<ChatNetManager>.Instance.CheckRoom();
                    ShowPanel(false);
                    break;
                case ChatStoreState.UpdateHistoryMsg:
                    UpdateMsgData();
                    break;
                case ChatStoreState.ShowWorldPanel:
                    RoomAllData worldData =
                        Singleton<ChatNetManager>.Instance.GetRoomAllData(
                            new Game.Protobuf.Types.RoomBaseData()
                            {
                                Type = Game.Protobuf.Types.RoomBaseData.Types.RoomType.World
                            }
                        );
                    SetShowInfo(worldData.allRoomDatasIndex);
                    break;
                case ChatStoreState.ShowCountryPanel:
                    // Country and Guild rooms are checked with the manager before lookup; the
                    // World room is looked up directly.
                    Singleton<ChatNetManager>.Instance.CheckCountryRoom();
                    RoomAllData country =
                        Singleton<ChatNetManager>.Instance.GetRoomAllData(
                            new Game.Protobuf.Types.RoomBaseData()
                            {
                                Type = Game.Protobuf.Types.RoomBaseData.Types.RoomType.Country
                            }
                        );
                    SetShowInfo(country.allRoomDatasIndex);
                    break;
                case ChatStoreState.ShowGuildPanel:
                    Singleton<ChatNetManager>.Instance.CheckGuildRoom();
                    RoomAllData guildMsg =
                        Singleton<ChatNetManager>.Instance.GetRoomAllData(
                            new Game.Protobuf.Types.RoomBaseData()
                            {
                                Type = Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild
                            }
                        );
                    SetShowInfo(guildMsg.allRoomDatasIndex);
                    break;
                case ChatStoreState.ShareGuildMark:
                    // Guild marker shares go straight to the guild room as JSON of the message and
                    // marker type, without opening the panel. With no guild room, only an error is
                    // logged.
                    if (Singleton<ChatNetManager>.Instance.CheckGuildRoom())
                    {
                        ChatGuildShareMarkerData guildShareMarkerData = new ChatGuildShareMarkerData()
                        {
                            msg = shareData.msg,
                            type = shareData.guildMarkerType,
                        };
                        var guildData = Singleton<ChatNetManager>.Instance.GetRoomAllData(
                            new Game.Protobuf.Types.RoomBaseData()
                            {
                                Type = Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild
                            }
                        );
                        Singleton<ChatNetManager>.Instance.SendChatMessage(guildData.allRoomDatasIndex, JsonConvert.SerializeObject(guildShareMarkerData), Game.Protobuf.Types.MessageInfo.Types.MsgType.GuildShareMarker);
                    }
                    else
                    {
                        Debug.LogError("no guild!!!!");
                    }
                    
                    break;
                case ChatStoreState.UpdatePickImage:
                    // Picking and capturing only store the upload data; UpdatePhoto starts the
                    // transfer later.
                    if (upLoadData != null)
                    {
                        chatUpLoadPhotoData = upLoadData;
                    }
                    
                    break;
                case ChatStoreState.UpdateTakePicture:
                    if (upLoadData != null)
                    {
                        chatUpLoadPhotoData = upLoadData;
                    }
                    break;
                case ChatStoreState.UpdatePhoto:
                    if (chatUpLoadPhotoData != null)
                    {
                        // bCamera selects the capture path, otherwise the gallery path. Both
                        // target the open room, and the stored data is cleared afterwards.
                        if (chatUpLoadPhotoData.bCamera)
                        {
                            Singleton<ChatNetManager>.Instance.TakePictureDownLoad(nowChatGroupId, chatUpLoadPhotoData);
                        }
                        else
                        {
                            Singleton<ChatNetManager>.Instance.PickImageDownLoad(nowChatGroupId, chatUpLoadPhotoData);
                        }

                        chatUpLoadPhotoData = null;
                    }
                    break;
                case ChatStoreState.PlayNowRecord:
                    // upLoadData carries the clip length for the play timer.
                    PlayRecordFile(upLoadData.recordLength);
                    break;
                case ChatStoreState.PlayRecordEnd:
                    // End of playback uses the same cleanup as stopping it by hand.
                    CheckEndPlayRecord();
                    break;
                case ChatStoreState.DownLoadRecordDone:
                    Debug.LogWarning("DownLoadRecordDone");
                    PlayRecordFile(upLoadData.recordLength);
                    break;
                case ChatStoreState.UploadRecord:
                    // Uploads only when the finished file's originPath matches the localName in
                    // the pending fake message's JSON. The capture clip is converted to MP3 with a
                    // value of 128, and its data is freed.
                    if (recordChatMessage != null && JsonConvert.DeserializeObject<ChatRecordData>(recordChatMessage.Msg.Content).localName == upLoadData.originPath)
                    {
                        Singleton<ChatNetManager>.Instance.UpLoadRecord(recordChatMessage,
                            WavToMp3.ConvertWavToMp3(recordAudio.clip, 128), nowChatGroupId);

                        recordChatMessage = null;
                        if (recordAudio.clip != null)
                        {
                            recordAudio.clip.UnloadAudioData();   
                        }
                    }
                    break;
                case ChatStoreState.SaveRecord:
                    Debug.LogWarning(TimeUtility.ServerUtcNow);
                    break;
                case ChatStoreState.RecordTimeOut:
                    Debug.LogWarning("endRecord");
                    // A timer-driven stop behaves like a normal release.
                    if (MainPanel.bRecord)
                    {
                        endRecord();  
                    }
                    break;
                case ChatStoreState.RecordTimeTip:
                    // shareData.msg holds the elapsed-time text shown in the recording overlay.
                    this.widget.mMainPanel.RecordString = shareData.msg;
                    break;
                case ChatStoreState.PrivateMessageToPlayer:
                    // Shows the panel and opens the private room for shareData.PlayerId, closing
                    // friend pages and lists.
                    ShowPanel();
                    RoomAllData roomData =
                        Singleton<ChatNetManager>.Instance.GetRoomAllData(new Game.Protobuf.Types.RoomBaseData()
                        {
                            Type = Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private,
                            Id = shareData.PlayerId
                        });
                    OnClickGroup(roomData.allRoomDatasIndex);
                    MainPanel.FriendPageType = ChatFriendSettingType.None;
                    MainPanel.FriendListType = ChatFriendListType.None;
                    MainPanel.chatPanelTransData.playerId = 0;
                    break;
                case ChatStoreState.DelectRoom:
                    // Reuses the button handler so that room deletion goes through one place.
                    OnClickBtn(new ChatBtnClickInfo()
                    {
                        type = ChatBtnType.DelectRoomChannel,
                        data = new ChatPanelTransData()
                        {
                            groupIndex = shareData.roomIndex
                        }
                    });
                    break;
                case ChatStoreState.UpdateInvite:
                    break;
            }
        }
        
        /// <summary>
        /// Captures from the default microphone into recordAudio's clip. Any earlier capture is
        /// ended and its clip freed first. The clip does not loop and is maxRecordTime seconds long
        /// at samplerate, so capture stops by itself when full. Setting bRecord shows the overlay
        /// and lets EndRecord and RecordTimeOut send.
        /// </summary>
        private void startRecord()
        {
            if (recordAudio == null)
            {
                recordAudio = widget.mMainPanel.gameObject.AddComponent<AudioSource>();
                recordAudio.Stop();
            }
            
            Microphone.End(device);
            if (recordAudio.clip != null)
            {
                recordAudio.clip.UnloadAudioData();   
            }
            
            recordAudio.clip = Microphone.Start(device, false, ChatPanelInfo.maxRecordTime, ChatPanelInfo.samplerate);
            Debug.LogWarning("Microphone Start");
            if (chatRecordTimer == null)
            {
                chatRecordTimer = widget.mMainPanel.gameObject.AddComponent<ChatRecordTimer>();
            }
            
            while (Microphone.GetPosition(null) > 0)
            {
            }
            
            // The overlay text starts at 00:00 and is updated later through RecordTimeTip.
            this.widget.mMainPanel.RecordString = "00:00";
            chatRecordTimer.Reset();
            chatRecordTimer.enabled = true;
            MainPanel.bRecord = true;
        }
        
        /// <summary>
        /// Drops the recording without sending. It clears both flags, stops the timer, restores
        /// volume, ends capture and frees the clip. Its null checks let it run before any recording
        /// has started.
        /// </summary>
        private void cancelRecord()
        {
            bTapRecord = false;
            MainPanel.bRecord = false;
            if (chatRecordTimer != null)
            {
                chatRecordTimer.enabled = false;
            }

            AudioSystem.RestoreVolume();
            
            Microphone.End(device);
            if (recordAudio != null && recordAudio.clip != null)
            {
                recordAudio.clip.UnloadAudioData();   
            }
        }
        
        /// <summary>
        /// Stops capture and sends a fake voice message for the open room. The length is the
        /// capture position divided by samplerate; with a samplerate of 44100, a position of 132300
        /// gives 3. If capture had already stopped, maxRecordTime is used. The returned message
        /// waits in recordChatMessage for UploadRecord.
        /// </summary>
        private void endRecord()
        {
            if (MainPanel.bRecord)
            {
                bTapRecord = false;
                AudioSystem.RestoreVolume();
                
                chatRecordTimer.enabled = false;
                MainPanel.bRecord = false;

                float length = ChatPanelInfo.maxRecordTime;

                if (Microphone.IsRecording(device))
                {
                    Debug.LogWarning(" Mic Position"+Microphone.GetPosition(device));   
                    length = Microphone.GetPosition(device) / ChatPanelInfo.samplerate;
                    Microphone.End(device);
                }
                
                // GetData copies the whole clip to confirm its samples are readable. A failure
                // shows the record-failed notice and sends nothing.
                float[] numArray = new float[recordAudio.clip.samples * recordAudio.clip.channels];
                if (recordAudio.clip.GetData(numArray, 0))
                {
                    RoomAllData roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(nowChatGroupId);
                    string time = TimeUtility.ServerUtcNow.Ticks.ToString();
                    
                    // The file path is PlayerServerIDPath, then the room type, the room id and the
                    // server tick count. UploadRecord later matches this same string.
                    string originPath = Path.Combine(ChatPanelInfo.PlayerServerIDPath, roomData.roomInfo.BaseData.Type.ToString(), roomData.roomInfo.BaseData.Id.ToString(), time);
                    recordChatMessage =
                        Singleton<ChatNetManager>.Instance.SendFakeRecord(length, nowChatGroupId, originPath);
                }
                else
                {
                    UIFramework.UISystem.NotifyChatMsg(FormSystem.GetString(UIStringTable.T300543_RecordFail));
                }
            }
            else
            {
                // When not recording, this only resets the flags, timer and volume and frees the
                // clip.
                bTapRecord = false;
                MainPanel.bRecord = false;
                chatRecordTimer.enabled = false;
                AudioSystem.RestoreVolume();
                if (recordAudio.clip != null)
                {
                    recordAudio.clip.UnloadAudioData();   
                }
            }
        }
        
        /// 播放录音
        void PlayRecordFile(float recordLength)
        {
            // Plays the current record file through the play timer. The AudioSource and the timer
            // are each added once to the panel's GameObject, the previous clip is freed, and the
            // path is persistentDataPath plus the manager's current play path. Game volume stays
            // lowered until CheckEndPlayRecord restores it.
            Debug.LogWarning("PlayRecordFile");
            if (nowPlayAudio == null)
            {
                nowPlayAudio = widget.mMainPanel.gameObject.AddComponent<AudioSource>();
                nowPlayAudio.Stop();
            } 
            if (chatRecordPlayTimer == null)
            {
                chatRecordPlayTimer = widget.mMainPanel.gameObject.AddComponent<ChatRecordPlayTimer>();
            }
            
            string path = Application.persistentDataPath + Singleton<ChatNetManager>.Instance.GetNowPlayRecordPath();
            if (nowPlayAudio.clip != null)
            {
                nowPlayAudio.clip.UnloadAudioData();   
            }
            
            nowPlayAudio.volume = 1;
            AudioSystem.ReduceVolume();
            chatRecordPlayTimer.enabled = true;
            chatRecordPlayTimer.SetTotalTime(recordLength, path, nowPlayAudio);
        }

        private void CheckEndPlayRecord()
        {
            // Does nothing until a playback source exists. After that, every call stops playback,
            // restores game volume, frees the clip, ends the timer and clears the manager's play
            // path, whether or not anything was playing.
            if (nowPlayAudio != null)
            {
                if (nowPlayAudio.isPlaying)
                {
                    nowPlayAudio.Stop();
                }
                
                AudioSystem.RestoreVolume();
                if (nowPlayAudio.clip != null)
                {
                    nowPlayAudio.clip.UnloadAudioData();   
                }

                if (chatRecordPlayTimer != null)
                {
                    chatRecordPlayTimer.EndAuidoPlay();
                }
  
                Singleton<ChatNetManager>.Instance.EndPlayRecordClearPath();
            }
        }

        private void OpenCameraPermission(UISystemWindowsActionType actionType)
        {
            // Ignores the action type and forwards to MarsSystem's camera denial handler.
            MarsSystem.DeniedCameraPermission();
        }

        private void OpenPhotoPermission(UISystemWindowsActionType actionType)
        {
            // Ignores the action type and forwards to MarsSystem's photo denial handler.
            MarsSystem.DeniedPhotoPermission();
        }
        internal bool CheckCameraPermission()
        {
            // Returns true at once when camera permission is granted. Otherwise it shows a confirm
            // dialog whose answer goes to OpenCamPermissionResult, and returns false.
            if(NativeCamera.CheckPermission(true) == NativeCamera.Permission.Granted)
                return true;
            UIFramework.UISystem.OpenFullSystemWindow(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T226_AuthorizeCamPermission), FormSystem.GetString(UIStringTable.T117_Confirm), FormSystem.GetString(UIStringTable.T118_Cancel), OpenCamPermissionResult);
            return false;
        }

        private void OpenCamPermissionResult(UISystemWindowsActionType actionType)
        {
            // Cancel shows a rejection notice. Confirm requests permission and checks again. If
            // still denied, ProcessCamDeniedAction runs before the count is raised, so the first
            // denial asks again through CheckCameraPermission and the second offers the system
            // settings.
            if(actionType == UISystemWindowsActionType.Cancel)
            {
                UIFramework.UISystem.OpenSystemWindowTitle(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T229_RejectCamPermission), null);
                return;
            }
            NativeCamera.CheckPermission(true);
            NativeCamera.RequestPermission(true);
            if(NativeCamera.CheckPermission(true) == NativeCamera.Permission.Granted)
                return;
            ProcessCamDeniedAction();
            _denyCamPermissionCount++;
        }

        private void ProcessCamDeniedAction()
        {
            // With a count of 0 this re-enters CheckCameraPermission; from 1 upward it offers to
            // open the system settings.
            if (_denyCamPermissionCount >= 1)
            {
                UIFramework.UISystem.OpenFullSystemWindow(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T232_OpenSettingRejectCamPermission), FormSystem.GetString(UIStringTable.T234_ToSystemSetting), FormSystem.GetString(UIStringTable.T118_Cancel), OpenCamSystemSetting);
            }
            else
            {
                CheckCameraPermission();
            }
        }

        private void OpenCamSystemSetting(UISystemWindowsActionType actionType)
        {
            // Cancel shows the rejection notice. Confirm opens the app settings when the platform
            // allows it.
            if(actionType == UISystemWindowsActionType.Cancel)
            {
                UIFramework.UISystem.OpenSystemWindowTitle(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T229_RejectCamPermission), null);
                return;
            }
            if(NativeGallery.CanOpenSettings())
                NativeGallery.OpenSettings();
        }

        internal bool CheckPicPermission()
        {
            // Same flow as the camera check, but for read access to images in the gallery.
            if(NativeGallery.CheckPermission(NativeGallery.PermissionType.Read, NativeGallery.MediaType.Image) == NativeGallery.Permission.Granted)
                return true;
            UIFramework.UISystem.OpenFullSystemWindow(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T227_AuthorizeFilePermission), FormSystem.GetString(UIStringTable.T117_Confirm), FormSystem.GetString(UIStringTable.T118_Cancel), OpenPicPermissionResult);
            return false;
        }

        private void OpenPicPermissionResult(UISystemWindowsActionType actionType)
        {
            // Mirrors OpenCamPermissionResult for gallery read permission, with its own denial
            // count.
            if(actionType == UISystemWindowsActionType.Cancel)
            {
                UIFramework.UISystem.OpenSystemWindowTitle(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T230_RejectPicPermission), null);
                return;
            }
            NativeGallery.RequestPermission(NativeGallery.PermissionType.Read, NativeGallery.MediaType.Image);
            if(NativeGallery.CheckPermission(NativeGallery.PermissionType.Read, NativeGallery.MediaType.Image) == NativeGallery.Permission.Granted)
                return;
            ProcessPicDeniedAction();
            _denyPicPermissionCount++;
        }

        private void ProcessPicDeniedAction()
        {
            // First denial asks again; later denials offer the system settings.
            if (_denyPicPermissionCount >= 1)
            {
                UIFramework.UISystem.OpenFullSystemWindow(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T233_OpenSettingPicCamPermission), FormSystem.GetString(UIStringTable.T234_ToSystemSetting), FormSystem.GetString(UIStringTable.T118_Cancel), OpenPicSystemSetting);
            }
            else
            {
                CheckPicPermission();
            }
        }

        private void OpenPicSystemSetting(UISystemWindowsActionType actionType)
        {
            if(actionType == UISystemWindowsActionType.Cancel)
            {
                UIFramework.UISystem.OpenSystemWindowTitle(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T230_RejectPicPermission), null);
                return;
            }
            if(NativeGallery.CanOpenSettings())
                NativeGallery.OpenSettings();
        }

        internal bool CheckAndroidMicPermission()
        {
            // Android microphone check. When it is not authorized, a confirm dialog leads to
            // OpenMicPermissionResult.
            if (Permission.HasUserAuthorizedPermission(Permission.Microphone))
                return true;
            UIFramework.UISystem.OpenFullSystemWindow(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T225_AuthorizeRecordPermission), FormSystem.GetString(UIStringTable.T117_Confirm), FormSystem.GetString(UIStringTable.T118_Cancel), OpenMicPermissionResult);
            return false;
        }

        private void OpenMicPermissionResult(UISystemWindowsActionType actionType)
        {
            // On confirm, the result of the request comes back asynchronously through the three
            // callbacks below, rather than by checking again.
            if(actionType == UISystemWindowsActionType.Cancel)
            {
                UIFramework.UISystem.OpenSystemWindowTitle(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T228_RejectRecordPermission), null);
                return;
            }
            PermissionCallbacks callbacks = new PermissionCallbacks();
            callbacks.PermissionDenied += MicrophonePermissionDenied;
            callbacks.PermissionGranted += MicrophonePermissionGranted;
            callbacks.PermissionDeniedAndDontAskAgain += MicrophonePermissionDeniedAndDontAskAgain;
            Permission.RequestUserPermission(Permission.Microphone, callbacks);    
        }
        
        internal  void MicrophonePermissionGranted(string permissionName)
        {
            // Granting resets the denial count, so a later denial asks again before offering the
            // settings.
            _denyMicPermissionCount = 0;
        }

        internal  void MicrophonePermissionDenied(string permissionName)
        {
            // Both denial callbacks process before incrementing, so the first denial asks again
            // and later ones offer the system settings.
            ProcessMicDeniedAction();	    
            _denyMicPermissionCount++;
        }

        internal void MicrophonePermissionDeniedAndDontAskAgain(string permissionName)
        {
            ProcessMicDeniedAction();	    
            _denyMicPermissionCount++;
        }

        private void ProcessMicDeniedAction()
        {
            if (_denyMicPermissionCount >= 1)
            {
                UIFramework.UISystem.OpenFullSystemWindow(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T231_OpenSettingRejectRecordPermission), FormSystem.GetString(UIStringTable.T234_ToSystemSetting), FormSystem.GetString(UIStringTable.T118_Cancel), OpenMicSystemSetting);
            }
            else
            {
                CheckAndroidMicPermission();
            }
        }

        private void OpenMicSystemSetting(UISystemWindowsActionType actionType)
        {
            if (actionType == UISystemWindowsActionType.Cancel)
            {
                UIFramework.UISystem.OpenSystemWindowTitle(FormSystem.GetString(UIStringTable.T224_PermissionNotEnoughTitle), FormSystem.GetString(UIStringTable.T228_RejectRecordPermission), null);
                return;
            }
            if (NativeGallery.CanOpenSettings())
                NativeGallery.OpenSettings();
        }

        /// <summary>
        /// Per-permission denial counts that live as long as this state. Only the microphone count
        /// is reset when permission is granted.
        /// </summary>
        private int _denyCamPermissionCount = 0;
        private int _denyPicPermissionCount = 0;
        private int _denyMicPermissionCount = 0;
    }
}
