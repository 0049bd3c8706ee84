using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DG.Tweening;
using IFix;
using Lean.Touch;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Game.Chat;
using Game.Protobuf;
using Game.Protobuf.Types;
using Main.Game.Common;

namespace UIFramework
{
    [DLLExport]
    public class Widget_ChatMsg : UIWidget
    {
		//Auto Generate, Do not edit.
		//******************Auto Generated ComponentDef Start********************
        private UIButtonCustom UIButtonCustom_Talk;
        private UnityEngine.GameObject GameObject_MsgGroup_World;
        private UnityEngine.GameObject GameObject_MsgGroup_Country;
        private UnityEngine.GameObject GameObject_MsgGroup_Guild;
        private UnityEngine.GameObject GameObject_SwipeArea;
        private UJToggle UJToggle_Page_World;
        private UJToggle UJToggle_Page_Country;
        private UJToggle UJToggle_Page_Guild;
        private UnityEngine.GameObject[] GameObject_Msg_World = new UnityEngine.GameObject[3];
        private UnityEngine.GameObject[] GameObject_Msg_Country = new UnityEngine.GameObject[3];
        private UnityEngine.GameObject[] GameObject_Msg_Guild = new UnityEngine.GameObject[3];
        private UnityEngine.GameObject GameObject_Load_RedPoint;

        protected override void AutoInitComponentMembers()
        {
            if (IFix.WrappersManagerImpl.IsPatched(33104))
            {
                IFix.WrappersManagerImpl.GetPatch(33104).__Gen_Wrap_1(this);
                return;
            }
            UIButtonCustom_Talk = _refDb.GetRootObj<UIButtonCustom>("Talk");
            GameObject_MsgGroup_World = _refDb.GetRootObj<UnityEngine.GameObject>("MsgGroup_World");
            GameObject_MsgGroup_Country = _refDb.GetRootObj<UnityEngine.GameObject>("MsgGroup_Country");
            GameObject_MsgGroup_Guild = _refDb.GetRootObj<UnityEngine.GameObject>("MsgGroup_Guild");
            GameObject_SwipeArea = _refDb.GetRootObj<UnityEngine.GameObject>("SwipeArea");
            UJToggle_Page_World = _refDb.GetRootObj<UJToggle>("Page_World");
            UJToggle_Page_Country = _refDb.GetRootObj<UJToggle>("Page_Country");
            UJToggle_Page_Guild = _refDb.GetRootObj<UJToggle>("Page_Guild");
            GameObject_Msg_World = _refDb.GetObjs<UnityEngine.GameObject>("Msg_World");
            GameObject_Msg_Country = _refDb.GetObjs<UnityEngine.GameObject>("Msg_Country");
            GameObject_Msg_Guild = _refDb.GetObjs<UnityEngine.GameObject>("Msg_Guild");
            GameObject_Load_RedPoint = _refDb.GetRootObj<UnityEngine.GameObject>("Load_RedPoint");
        }

        protected override void AutoInitUIEvent()
        {
            if (IFix.WrappersManagerImpl.IsPatched(33105))
            {
                IFix.WrappersManagerImpl.GetPatch(33105).__Gen_Wrap_1(this);
                return;
            }
            UIButtonCustom_Talk.onClick.AddListener(Click_UIButtonCustom_Talk);
            UJToggle_Page_World.onValueChanged.AddListener((bool active) =>
            {
                OnToggle_UJToggle_Page_World(active);
            });
            UJToggle_Page_Country.onValueChanged.AddListener((bool active) =>
            {
                OnToggle_UJToggle_Page_Country(active);
            });
            UJToggle_Page_Guild.onValueChanged.AddListener((bool active) =>
            {
                OnToggle_UJToggle_Page_Guild(active);
            });
        }

        private void Click_UIButtonCustom_Talk()
        {
            if (IFix.WrappersManagerImpl.IsPatched(33106))
            {
                IFix.WrappersManagerImpl.GetPatch(33106).__Gen_Wrap_1(this);
                return;
            }
            ShowChat();
        }

        private void OnToggle_UJToggle_Page_World(bool active)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33109))
            {
                IFix.WrappersManagerImpl.GetPatch(33109).__Gen_Wrap_32(this, active);
                return;
            }
        }

        private void OnToggle_UJToggle_Page_Country(bool active)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33111))
            {
                IFix.WrappersManagerImpl.GetPatch(33111).__Gen_Wrap_32(this, active);
                return;
            }
        }

        private void OnToggle_UJToggle_Page_Guild(bool active)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33113))
            {
                IFix.WrappersManagerImpl.GetPatch(33113).__Gen_Wrap_32(this, active);
                return;
            }
        }

		//******************Auto Generated ComponentDef End********************

        private List<(RoomBaseData.Types.RoomType, bool)> _roomStatusList;
        private Dictionary<RoomBaseData.Types.RoomType, WidgetChatMsgGroup> _msgGroups;
        private RoomBaseData.Types.RoomType _activeRoom;
        private bool _downSwipeArea;
        private List<RoomBaseData.Types.RoomType> _usableRoom = new List<RoomBaseData.Types.RoomType>();
        
        public override void DoInit()
        {
            if (IFix.WrappersManagerImpl.IsPatched(33114))
            {
                IFix.WrappersManagerImpl.GetPatch(33114).__Gen_Wrap_1(this);
                return;
            }
            ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
            {
                dispatchData = new ChatDispatchData
                {
                    state = ChatStoreState.UpdateMsg,
                },
            });

            _roomStatusList = new List<(RoomBaseData.Types.RoomType, bool)>();

            _msgGroups = new Dictionary<RoomBaseData.Types.RoomType, WidgetChatMsgGroup>();
            _msgGroups.Add(RoomBaseData.Types.RoomType.World,
                new WidgetChatMsgGroup(GameObject_MsgGroup_World, GameObject_Msg_World, UJToggle_Page_World));
            _msgGroups.Add(RoomBaseData.Types.RoomType.Country,
                new WidgetChatMsgGroup(GameObject_MsgGroup_Country, GameObject_Msg_Country, UJToggle_Page_Country));
            _msgGroups.Add(RoomBaseData.Types.RoomType.Guild,
                new WidgetChatMsgGroup(GameObject_MsgGroup_Guild, GameObject_Msg_Guild, UJToggle_Page_Guild));

            UpdateRoomStatus();
            ActiveTargetRoom(_activeRoom);

            LeanTouch.OnFingerDown += OnFingerDown;
            LeanTouch.OnFingerSet += OnFingerSet;
            LeanTouch.OnFingerUp += OnFingerUp;

            EventNote.Add(EventNoteDefine.EVENT_GUILD_CHANGE, UpdateRoomStatus);
            EventNote.Add<ChatMainPageMsgData>(EventNoteDefine.EVENT_CHAT_UPDATE_MAIN, UpdateChatMsg);
            EventNote.Add<bool>(EventNoteDefine.EVENT_CHAT_UPDATE_REMIND, UpdateChatRemind);
            EventNote.Add(EventNoteDefine.EVENT_COUNTRY_CHANGE, UpdateRoomStatus);
        }

        private void OnDestroy()
        {
            if (IFix.WrappersManagerImpl.IsPatched(33143))
            {
                IFix.WrappersManagerImpl.GetPatch(33143).__Gen_Wrap_1(this);
                return;
            }
            LeanTouch.OnFingerDown -= OnFingerDown;
            LeanTouch.OnFingerSet -= OnFingerSet;
            LeanTouch.OnFingerUp -= OnFingerUp;
            
            EventNote.Remove(EventNoteDefine.EVENT_GUILD_CHANGE, UpdateRoomStatus);
            EventNote.Remove<ChatMainPageMsgData>(EventNoteDefine.EVENT_CHAT_UPDATE_MAIN, UpdateChatMsg);
            EventNote.Remove<bool>(EventNoteDefine.EVENT_CHAT_UPDATE_REMIND, UpdateChatRemind);
            EventNote.Remove(EventNoteDefine.EVENT_COUNTRY_CHANGE, UpdateRoomStatus);
        }

        private void ShowChat(bool showPanelUseActiveRoomType = false)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33107))
            {
                IFix.WrappersManagerImpl.GetPatch(33107).__Gen_Wrap_32(this, showPanelUseActiveRoomType);
                return;
            }
            if (showPanelUseActiveRoomType)
            {
                if (_activeRoom == RoomBaseData.Types.RoomType.World)
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData
                        {
                            state = ChatStoreState.ShowWorldPanel,
                        },
                    });
                }
                else if (_activeRoom == RoomBaseData.Types.RoomType.Country)
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData
                        {
                            state = ChatStoreState.ShowCountryPanel,
                        },
                    });
                }
                else if (_activeRoom == RoomBaseData.Types.RoomType.Guild)
                {
                    ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                    {
                        dispatchData = new ChatDispatchData
                        {
                            state = ChatStoreState.ShowGuildPanel,
                        },
                    });
                }
            }
            else
            {
                ChatStoreProvider.Store.dispatcher.dispatch(new ChatDispatch
                {
                    dispatchData = new ChatDispatchData
                    {
                        state = ChatStoreState.ShowPanel,
                    },
                });
            }
        }

        private void UpdateChatMsg(ChatMainPageMsgData chatMainPageMsgData)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33140))
            {
                IFix.WrappersManagerImpl.GetPatch(33140).__Gen_Wrap_2(this, chatMainPageMsgData);
                return;
            }
            if (_msgGroups.TryGetValue(chatMainPageMsgData.roomType, out WidgetChatMsgGroup widgetChatMsgGroup))
            {
                widgetChatMsgGroup.UpdateMsg(chatMainPageMsgData);

                widgetChatMsgGroup.RefreshView();
            }
        }

        private void UpdateChatRemind(bool bRemind)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33142))
            {
                IFix.WrappersManagerImpl.GetPatch(33142).__Gen_Wrap_32(this, bRemind);
                return;
            }
            GameObject_Load_RedPoint.SetActive(bRemind);
        }

        private void ClearRoomChatMsg(RoomBaseData.Types.RoomType roomType)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33118))
            {
                IFix.WrappersManagerImpl.GetPatch(33118).__Gen_Wrap_4161(this, roomType);
                return;
            }
            if (_msgGroups.TryGetValue(roomType, out WidgetChatMsgGroup widgetChatMsgGroup))
            {
                widgetChatMsgGroup.ClearAllMessage();
            }
        }

        private void ChangeRoom(bool isRight)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33137))
            {
                IFix.WrappersManagerImpl.GetPatch(33137).__Gen_Wrap_32(this, isRight);
                return;
            }
            int findIndex = _usableRoom.FindIndex(room => room == _activeRoom);

            if (isRight)
            {
                findIndex--;
            }
            else
            {
                findIndex++;
            }

            if (findIndex >= _usableRoom.Count)
            {
                findIndex = _usableRoom.Count - 1;
            }
            else if (findIndex < 0)
            {
                findIndex = 0;
            }

            if (_activeRoom == _usableRoom[findIndex])
            {
                return;
            }
            
            _activeRoom = _usableRoom[findIndex];
            ActiveTargetRoom(_activeRoom);
        }

        private void UpdateRoomStatus()
        {
            if (IFix.WrappersManagerImpl.IsPatched(33115))
            {
                IFix.WrappersManagerImpl.GetPatch(33115).__Gen_Wrap_1(this);
                return;
            }
            _roomStatusList.Clear();
            _roomStatusList.Add((RoomBaseData.Types.RoomType.World, IsUsableRoom(RoomBaseData.Types.RoomType.World)));
            _roomStatusList.Add((RoomBaseData.Types.RoomType.Country, IsUsableRoom(RoomBaseData.Types.RoomType.Country)));
            _roomStatusList.Add((RoomBaseData.Types.RoomType.Guild, IsUsableRoom(RoomBaseData.Types.RoomType.Guild)));
            
            _usableRoom.Clear();

            _roomStatusList.ForEach(r =>
            {
                if (r.Item2)
                {
                    _usableRoom.Add(r.Item1);
                }
                else
                {
                    ClearRoomChatMsg(r.Item1);
                }
            });
            
            if (!_usableRoom.Contains(_activeRoom))
            {
                _activeRoom = RoomBaseData.Types.RoomType.World;
                ActiveTargetRoom(_activeRoom);
            }
        }

        private bool IsUsableRoom(RoomBaseData.Types.RoomType roomType)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33116))
            {
                return IFix.WrappersManagerImpl.GetPatch(33116).__Gen_Wrap_4459(this, roomType);
            }
            if (roomType == RoomBaseData.Types.RoomType.World)
            {
                return true;
            }
            if (roomType == RoomBaseData.Types.RoomType.Country)
            {
                return CommonDefine.IsThreeKingdoms(ModuleQueryAdapter.CountryId());
            }
            if (roomType == RoomBaseData.Types.RoomType.Guild)
            {
                return ModuleQueryAdapter.GuildId() != 0u;
            }

            return false;
        }

        private void ActiveTargetRoom(RoomBaseData.Types.RoomType targetRoom)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33121))
            {
                IFix.WrappersManagerImpl.GetPatch(33121).__Gen_Wrap_4161(this, targetRoom);
                return;
            }
            foreach (var roomType in _msgGroups)
            {
                if (roomType.Key == targetRoom)
                {
                    roomType.Value.RefreshView();
                    roomType.Value.Active(true);
                    continue;
                }

                roomType.Value.Active(false);
            }
        }

        #region LeanTouchEvent

        private void OnFingerDown(LeanFinger finger)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33134))
            {
                IFix.WrappersManagerImpl.GetPatch(33134).__Gen_Wrap_2(this, finger);
                return;
            }
            if (finger.StartedOverGui)
            {
                _downSwipeArea = FingerOverTargetGui(finger, GameObject_SwipeArea);
            }
        }

        private void OnFingerSet(LeanFinger finger)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33136))
            {
                IFix.WrappersManagerImpl.GetPatch(33136).__Gen_Wrap_2(this, finger);
                return;
            }
            if (finger.StartedOverGui)
            {
                if (!_downSwipeArea)
                {
                    return;
                }
                var swipeDelta = finger.SwipeScreenDelta;
                if (swipeDelta.x >= 1f)
                {
                    ChangeRoom(true);
                    _downSwipeArea = false;
                    return;
                }
                
                if (swipeDelta.x <= -1f)
                {
                    ChangeRoom(false);
                    _downSwipeArea = false;
                }
            }
        }

        private void OnFingerUp(LeanFinger finger)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33139))
            {
                IFix.WrappersManagerImpl.GetPatch(33139).__Gen_Wrap_2(this, finger);
                return;
            }
            if (!finger.StartedOverGui)
            {
                return;
            }

            if (!FingerOverTargetGui(finger, GameObject_SwipeArea))
            {
                return;
            }

            if (finger.SwipeScreenDelta.magnitude > 1f)
            {
                return;
            }
            
            if (_downSwipeArea)
            {
                ShowChat(true);
            }
        }

        private bool FingerOverTargetGui(LeanFinger finger, GameObject targetGui)
        {
            if (IFix.WrappersManagerImpl.IsPatched(33135))
            {
                return IFix.WrappersManagerImpl.GetPatch(33135).__Gen_Wrap_617(this, finger, targetGui);
            }
            var pointOverGui = LeanTouch.RaycastGui(finger.ScreenPosition);
            if (pointOverGui.Count < 1)
            {
                return false;
            }

            return pointOverGui[0].gameObject == targetGui;
        }
        #endregion

        public struct WidgetChatMsgGroup
        {
            public GameObject GroupObj;
            public UJToggle PageToggle;
            public WidgetChatMsg[] ChatMsgs;
            public List<ChatMainPageMsgData> MsgDatas;

            public WidgetChatMsgGroup(GameObject groupObj, GameObject[] chatMsgObj, UJToggle pageToggle)
            {
                GroupObj = groupObj;
                ChatMsgs = new WidgetChatMsg[chatMsgObj.Length];
                for (int i = 0; i < ChatMsgs.Length; i++)
                {
                    ChatMsgs[i] = new WidgetChatMsg(chatMsgObj[i]);
                }

                PageToggle = pageToggle;
                MsgDatas = new List<ChatMainPageMsgData>();
            }

            public void UpdateMsg(ChatMainPageMsgData msgData)
            {
                if (IFix.WrappersManagerImpl.IsPatched(33141))
                {
                    IFix.WrappersManagerImpl.GetPatch(33141).__Gen_Wrap_4468(ref this, msgData);
                    return;
                }
                MsgDatas.Add(msgData);

                if (MsgDatas.Count > 3)
                {
                    MsgDatas.RemoveAt(0);
                }
            }

            public void RefreshView()
            {
                if (IFix.WrappersManagerImpl.IsPatched(33122))
                {
                    IFix.WrappersManagerImpl.GetPatch(33122).__Gen_Wrap_4461(ref this);
                    return;
                }
                for (int i = 0; i < ChatMsgs.Length; i++)
                {
                    if (i < MsgDatas.Count)
                    {
                        ChatMsgs[i].SetChatMessage(MsgDatas[i]);
                        continue;
                    }

                    ChatMsgs[i].ClearMessage();
                }
            }

            public void Active(bool active)
            {
                if (IFix.WrappersManagerImpl.IsPatched(33133))
                {
                    IFix.WrappersManagerImpl.GetPatch(33133).__Gen_Wrap_4466(ref this, active);
                    return;
                }
                GroupObj.SetActive(active);
                PageToggle.isOn = active;
            }

            public void ClearAllMessage()
            {
                if (IFix.WrappersManagerImpl.IsPatched(33119))
                {
                    IFix.WrappersManagerImpl.GetPatch(33119).__Gen_Wrap_4461(ref this);
                    return;
                }
                MsgDatas.Clear();
                for (int i = 0; i < ChatMsgs.Length; i++)
                {
                    ChatMsgs[i].ClearMessage();
                }
            }
        }

        public struct WidgetChatMsg
        {
            private const int MAXWIDTH = 550;
            private const string SUFFIX = "...";

            private const string NAMETEXT_PATH = "Name";
            private const string FUNCMSG_PATH = "FuncMsg";
            private const string MSGTEXT_PATH = "Msg";

            public Text NameText;
            public Text FuncMsgText;
            public Button FuncMsgBtn;
            public Text MsgText;

            public WidgetChatMsg(GameObject msgObj)
            {
                NameText = msgObj.FindComponentWithError<Text>(NAMETEXT_PATH);
                FuncMsgText = msgObj.FindComponentWithError<Text>(FUNCMSG_PATH);
                FuncMsgBtn = msgObj.FindComponentWithError<Button>(FUNCMSG_PATH);
                MsgText = msgObj.FindComponentWithError<Text>(MSGTEXT_PATH);
                ClearMessage();
            }

            public void SetChatMessage(ChatMainPageMsgData msgData)
            {
                if (IFix.WrappersManagerImpl.IsPatched(33123))
                {
                    IFix.WrappersManagerImpl.GetPatch(33123).__Gen_Wrap_4463(ref this, msgData);
                    return;
                }
                
                NameText.text = $"{msgData.senderName} : ";
                FuncMsgText.text = msgData.typeStr;

                var nameTextColor = Color.white;
                var funcMsgColor = Color.white;
                var msgColor = Color.white;
                
                if (msgData.msgType == ChatMsgType.ShareFight)
                {
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T300112_ShareBattleReportColor), out funcMsgColor);
                }
                else if (msgData.msgType == ChatMsgType.ShareSpyInfo)
                {
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T300113_ShareScoutReportColor), out funcMsgColor);
                }
                else if (msgData.msgType == ChatMsgType.SharePlace)
                {
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T300114_ShareCoordinateColor), out funcMsgColor);
                }
                else if (msgData.msgType == ChatMsgType.SystemBossSpawn ||
                         msgData.msgType == ChatMsgType.SystemBossKill ||
                         msgData.msgType == ChatMsgType.SystemBossDisappear ||
                         msgData.msgType == ChatMsgType.SystemBossProtectionEnd)
                {
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T12008_SystemBossTitileColor), out nameTextColor);
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T12009_SystemBossContentColor), out msgColor);
                }
                else if (msgData.msgType == ChatMsgType.SharePvp)
                {
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T300112_ShareBattleReportColor), out funcMsgColor);
                }
                else if (msgData.msgType == ChatMsgType.SystemGachaBroadcast)
                {
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T254_GachaNotifyChatColor), out nameTextColor);
                    msgColor = nameTextColor;
                }
                else
                {
                    ColorUtility.TryParseHtmlString(FormSystem.GetString(UIStringTable.T300112_ShareBattleReportColor), out funcMsgColor);
                }
                
                NameText.color = nameTextColor;
                FuncMsgText.color = funcMsgColor;
                MsgText.color = msgColor;

                SetBtn_FuncMsg(msgData);

                MsgText.text = msgData.msg;
                MsgTextStringEllipsis();
            }

            private void SetBtn_FuncMsg(ChatMainPageMsgData msgData)
            {
                if (IFix.WrappersManagerImpl.IsPatched(33124))
                {
                    IFix.WrappersManagerImpl.GetPatch(33124).__Gen_Wrap_4463(ref this, msgData);
                    return;
                }
                FuncMsgBtn.onClick.RemoveAllListeners();

                if (msgData.msgType == ChatMsgType.ShareFight)
                {
                    FuncMsgBtn.onClick.AddListener(() =>
                    {
                        NetSystem.C2M_LoadBattleReport(msgData.guid,
                            msgData.sendTime, 1);
                    });
                }
                else if (msgData.msgType == ChatMsgType.SharePlace)
                {
                    FuncMsgBtn.onClick.AddListener(() => { UISystem.LookAtPos(msgData.shareCoordinate, true); });
                }
                else if (msgData.msgType == ChatMsgType.ShareSpyInfo)
                {
                    FuncMsgBtn.onClick.AddListener(() =>
                    {
                        NetSystem.C2M_LoadScoutReport(msgData.guid,
                            msgData.sendTime, 1);
                    });
                }
                else if (msgData.msgType == ChatMsgType.SharePvp)
                {
                    FuncMsgBtn.onClick.AddListener(() =>
                    {
                        NetSystem.C2M_QueryPvpResult(msgData.pvpUid);
                    });
                }
            }

            public void ClearMessage()
            {
                if (IFix.WrappersManagerImpl.IsPatched(33120))
                {
                    IFix.WrappersManagerImpl.GetPatch(33120).__Gen_Wrap_4460(ref this);
                    return;
                }
                NameText.text = string.Empty;
                FuncMsgText.text = string.Empty;
                FuncMsgBtn.onClick.RemoveAllListeners();
                MsgText.text = string.Empty;
            }

            private void MsgTextStringEllipsis()
            {
                if (IFix.WrappersManagerImpl.IsPatched(33130))
                {
                    IFix.WrappersManagerImpl.GetPatch(33130).__Gen_Wrap_4460(ref this);
                    return;
                }
                int nameLeng = GetTextLeng(NameText);
                int funcMsgLeng = GetTextLeng(FuncMsgText);
                int msgLeng = GetTextLeng(MsgText);

                if (nameLeng + funcMsgLeng + msgLeng > MAXWIDTH)
                {
                    int suffixLeng = GetTextLeng(MsgText, SUFFIX);
                    int preWidth = nameLeng + funcMsgLeng;
                    MsgText.text = $"{StripLength(MsgText, MAXWIDTH - preWidth - suffixLeng)}{SUFFIX}";
                }
            }
            
            private string StripLength(Text text, int width)
            {
                if (IFix.WrappersManagerImpl.IsPatched(33132))
                {
                    return IFix.WrappersManagerImpl.GetPatch(33132).__Gen_Wrap_4465(ref this, text, width);
                }
                int accuracy = 0;
                
                var font = text.font;
                font.RequestCharactersInTexture(text.text,
                    text.fontSize,
                    text.fontStyle);

                CharacterInfo characterInfo = new CharacterInfo();
                char[] array = text.text.ToCharArray();

                int i = 0;
                for (; i < array.Length; i++)
                {
                    font.GetCharacterInfo(array[i], out characterInfo, text.fontSize);
                    var nextWidth = accuracy + characterInfo.advance;
                    if (nextWidth > width)
                    {
                        if (Mathf.Abs(nextWidth - width) > Mathf.Abs(width - accuracy))
                        {
                            break;
                        }
                        accuracy = nextWidth;
                        break;
                    }

                    accuracy += characterInfo.advance;
                }

                return text.text.Substring(0, i);
            }
            
            private int GetTextLeng(Text text, string str = null)
            {
                if (IFix.WrappersManagerImpl.IsPatched(33131))
                {
                    return IFix.WrappersManagerImpl.GetPatch(33131).__Gen_Wrap_4464(ref this, text, str);
                }
                Font font = text.font;
                string chars = string.IsNullOrEmpty(str) ? text.text : str;
                font.RequestCharactersInTexture(chars, text.fontSize, text.fontStyle);

                char[] array = chars.ToCharArray();
                var charLength = 0;
                CharacterInfo characterInfo = new CharacterInfo();
                
                for (int i = 0; i < array.Length; i++)
                {
                    font.GetCharacterInfo(array[i], out characterInfo, text.fontSize);
                    charLength += characterInfo.advance;
                }

                return charLength;
            }
        }
    }
}
