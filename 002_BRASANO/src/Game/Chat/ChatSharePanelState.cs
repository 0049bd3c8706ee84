/*
 * Builds the chat share screen as a UIWidgets state with three stacked layers. The first is a
 * picker listing chat groups, the second an optional confirmation dialog for the chosen group, and
 * the third an optional remark input layer. Which layers show depends only on the widget's mBshare
 * and mBInput flags, and the chosen group comes from widget.mGroupIndex, so this state keeps no
 * selection of its own. Every tap is reported as a ChatBtnClickInfo through widget.mOnClick, and
 * the owner must change the widget's fields and rebuild before anything changes on screen. Room
 * data, names and colours are read from the ChatNetManager singleton on every build.
 */
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.painting;
using System;
using System.Collections.Generic;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.service;
using Unity.UIWidgets.material;
using TextStyle = Unity.UIWidgets.painting.TextStyle;

using NationTyp = Main.Game.Common.CommonDefine.CountryId;
namespace Game.Chat
{
  /// <summary>
  /// State whose only fields are two decorations and two screen-derived sizes, all set once in the
  /// constructor; everything else is read from the widget on each build.
  /// </summary>
  class ChatSharePanelState : State<ChatSharePanel>
  {
    #region  ---UI组件---

    /// <summary>
    /// Full-panel mask image, shared by the picker layer and the confirmation layer so both dim the
    /// whole panel the same way.
    /// </summary>
    BoxDecoration bgDecoration;
    /// <summary>
    /// Window frame image, nine-sliced in the constructor so it can stretch to the differing window
    /// sizes used by the picker and the confirmation dialog.
    /// </summary>
    BoxDecoration boxDecoration;

    #endregion

    #region  ---成员变量---

    /// <summary>
    /// 输入框高度
    /// </summary>
    readonly float mEditableTextHeight;

    /// <summary>
    /// 输入框文本长度(超过改行数)
    /// </summary>
    readonly float mInputTextMaxLen;


    /// <summary>
    /// 绘制UI
    /// </summary>
    public override Widget build(BuildContext context)
    {
      //--最终界面(主要的Widget树)
      Widget mMainWidget = new Stack
      (
        fit: StackFit.loose,
        overflow: Overflow.clip,
        children: new List<Widget>
        {
          //--分享信息界面
          new Container(decoration:bgDecoration,width:ChatPanelInfo.Width,height:ChatPanelInfo.Height,child : new Row
                                    (
          children: new List<Widget>{
                                    new Container(width: ChatPanelInfo.Width*0.26f,height:ChatPanelInfo.Height),
                                    new Container(width: ChatPanelInfo.Width*0.48f,height:ChatPanelInfo.Height,child:new Column(
                                      children: new List<Widget>
                                      {
                                        new Container(width: ChatPanelInfo.Width*0.48f,height:ChatPanelInfo.Height*0.05f),
                                        new Container(width: ChatPanelInfo.Width*0.48f,height:ChatPanelInfo.Height*0.906f,decoration:boxDecoration,child:new Container(child:GetMainWidget(ChatPanelInfo.Height*0.906f,ChatPanelInfo.Width*0.48f))),
                                        new Container(width: ChatPanelInfo.Width*0.48f,height:ChatPanelInfo.Height*0.044f)
                                      }
                                    )),
                                    new Container(width: ChatPanelInfo.Width*0.26f,height:ChatPanelInfo.Height)
                }
                                        )
          ),
          //--一键分享界面
          widget.mBshare ? new Container(child:GetTotalShareWidget()) : new Container(),
          //--输入框界面
          widget.mBInput ? new Container(child:GetShareInputWidget()) : new Container()
        }
      );
      // Stack paints children in list order, so the confirmation layer covers the picker and the
      // input layer covers both; a hidden layer is an empty Container, so the stack always has
      // three children.
      return mMainWidget;
    }

    //主UI
    public Widget GetMainWidget(float height, float width)
    {
      // Corner decorations are sized from FriendDiagonalLength, not from this window, with height
      // = width * 158 / 584 to keep a 584:158 shape; for a diagonal of 1000 that gives 436 by
      // about 118. The background is inset 4.5% at the sides, 7% at the top and 4% at the bottom,
      // and the column gives 7% to the title and 89% to the list.
      return new Stack
      (
          fit: StackFit.loose,
          overflow: Overflow.clip,
          children: new List<Widget>
         {
           //左上右角
            new Container(child:ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_1")}", fitWidth:1,width: ChatPanelInfo.FriendDiagonalLength*0.436f,height: (ChatPanelInfo.FriendDiagonalLength*0.436f/584)*158f,fit:(BoxFit.cover)),alignment:Alignment.topRight),
            //左下右角
            new Container(child:ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_2")}", fitWidth:1,width: ChatPanelInfo.FriendDiagonalLength*0.436f,height: (ChatPanelInfo.FriendDiagonalLength*0.436f/584)*158f,fit:(BoxFit.cover)),alignment:Alignment.bottomLeft),
            //背景
            new Container(child:ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Piece/Shared_WindowsBg")}",width:width,height:height,fit:(BoxFit.fill),fitWidth:1),alignment:Alignment.center,padding:EdgeInsets.fromLTRB(0.045f*width,0.07f*height,0.045f*width,0.04f*height)),
            //主要信息
            new Column(
              children: new List<Widget>
             {
                new Container(child:GetTopListWidget(height*0.07f),height:height*0.07f),
                new Container(child:GetCenterWidget(height*0.89f,width*0.91f),alignment:Alignment.center,height:height*0.89f)
             }
            )
         }
      );
    }

    //上部按钮UI
    public Widget GetTopListWidget(float height)
    {
      // Title centred across the full width, with the close button as a height-by-height square
      // pinned to the right edge on top of it; pressing it reports CloseSharePage.
      return new Stack
      (
          fit: StackFit.loose,
          overflow: Overflow.clip,
          children: new List<Widget>
         {
           //标题
           new ChatTextWidget(FormSystem.GetString(UIStringTable.T300038_SelectChannel),32f,Alignment.center,new Color(0xFFEDDDAD),1),
            //退出按钮
            new Container(child:new Container(child:new ChatButtonWidget(ChatBtnSetting.GetInfo(ChatBtnType.CloseSharePage),Alignment.center,widget.mOnClick,height,height),alignment:Alignment.center,width:height,height:height),alignment:Alignment.centerRight)
         }
      );
    }

    //聊天组列表
    public Widget GetCenterWidget(float height, float width)
    {
      // The whole list of rows is built eagerly here, and the ListView builder below only indexes
      // into it, so every row is built on every rebuild.
      List<Widget> widgetList = new List<Widget>();

      //顶部空白栏
      widgetList.Add(new Container(height: height * 0.016f));

      // Spacers go only between rows, not after the last one; for 3 groups the list holds 1 + 3 +
      // 2 + 1 = 7 items. Rows take 15% of the list height and gaps 2.5%, so 5 groups (0.882) fit,
      // while 6 groups (1.057) overflow and need scrolling.
      for (int i = 0; i < widget.mChatGroupList.Count; i++)
      {
        // Each entry of mChatGroupList is a room index that GetGroupWidget resolves through
        // ChatNetManager.
        widgetList.Add(GetGroupWidget(height * 0.15f, width, widget.mChatGroupList[i]));
        if (i != widget.mChatGroupList.Count - 1) widgetList.Add(new Container(height: height * 0.025f));
      }

      //底部空白栏
      widgetList.Add(new Container(height: height * 0.016f));

      // The fixed-size container bounds the ListView, so any rows past the list height are reached
      // by scrolling rather than overflowing the window.
      return new Container(width: width, height: height, alignment: Alignment.topCenter, child:
             //--建立聊天组（用户聊天、世界聊天、势力聊天等）
             ListView.builder(
                controller: new ScrollController(),
                itemCount: widgetList.Count,
                itemBuilder: (BuildContext _context, int index) => { return widgetList[index]; },
                scrollDirection: Axis.vertical,
                reverse: false)
      );
    }


    //一个聊天组UI
    public Widget GetGroupWidget(float height, float width, int groupIndex)
    {
      // The returned room data is dereferenced below with no null check, so every index in
      // mChatGroupList must resolve to a room.
      RoomAllData e_roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(groupIndex);

      //获取轮廓资源名称
      string icon_str = ChatPanelInfo.playerIconStr;

      //世界
      if (e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.World)
      {
        icon_str = ChatPanelInfo.worldIconStr;
      }
      //联盟
      else if (e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild)
      {
        icon_str = ChatPanelInfo.GuildIconStr;
      }
      //势力
      else if (e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Country)
      {
        // Country rooms whose Id matches none of the three nations keep the default player icon
        // chosen above; the same rules are repeated in GetShareCenterWidget, so a change here must
        // be made there too.
        if (e_roomData.roomInfo.BaseData.Id == (uint)NationTyp.Wei)
          icon_str = ChatPanelInfo.WeiIconStr;
        else if (e_roomData.roomInfo.BaseData.Id == (uint)NationTyp.Shu)
          icon_str = ChatPanelInfo.ShuIconStr;
        else if (e_roomData.roomInfo.BaseData.Id == (uint)NationTyp.Wu)
          icon_str = ChatPanelInfo.WuIconStr;
      }

      // The row's room index travels in the click data so the owner knows which group was picked.
      ChatBtnClickInfo chatBtnClickInfo = new ChatBtnClickInfo
      {
        type = ChatBtnType.SelectShareGroup,
        data = new ChatPanelTransData
        {
          groupIndex = groupIndex
        }
      };
      // Horizontal sizes add up exactly: 0.064w indent + 0.93h avatar + 0.01w gap + (0.926w -
      // 0.93h) name = 1.0w. Group rooms show ChatGroupPicWidget instead of an icon. Private rooms
      // pass their Id as playerSide and show the player's name, other rooms show their Title, and
      // the name colour always comes from GetPlayerNameColor of the room Id.
      return
      //--整体窗口
      new GestureDetector(child: new Stack
      (
          fit: StackFit.loose,
          overflow: Overflow.clip,
          children: new List<Widget>
         {
           //--长度参考栏
          new Container(width:width,height:height,alignment:Alignment.center,child:
               new Row
                                    (
                                      children: new List<Widget>{
                                      new Container(width:width*0.046f,height:height),
                                      ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Piece/Chat_NameBg")}",fit:(BoxFit.fill),fitWidth:1,width: width*0.908f,height:height,alignment:Alignment.center),
                                      new Container(width:width*0.046f,height:height)
                                      }
                                    )
                      ),
           //--头像与名称
          new Container(width:width,height:height,alignment:Alignment.center,child:new Row(
                                            children: new List<Widget>{
                                            new Container(width: width*0.064f,height:height),
                                            new Container(child:new Container(child:e_roomData.roomInfo.BaseData.Type != Game.Protobuf.Types.RoomBaseData.Types.RoomType.Group ? new ChatPlayerPicWidget(icon_str,0.93f*height,playerSide:e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private ? e_roomData.roomInfo.BaseData.Id : 0u):new ChatGroupPicWidget(0.93f*height,data:e_roomData)),width:0.93f*height,height:0.93f*height),
                                            new Container(width: width*0.01f,height:height),
                                            new Container(width: width*0.926f - 0.93f*height,height:height,child:new ChatTextWidget(e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private?Singleton<ChatNetManager>.Instance.GetPlayerName(e_roomData.roomInfo.BaseData.Id):e_roomData.roomInfo.Title,30f,Alignment.centerLeft,Singleton<ChatNetManager>.Instance.GetPlayerNameColor(e_roomData.roomInfo.BaseData.Id),1))
                            }
                                        ))
         }),
         onTap: () => { widget.mOnClick(chatBtnClickInfo); }
       );
    }

    //一个一键分享信息UI
    public Widget GetTotalShareWidget()
    {
      // Confirmation layer covering the whole panel with the same mask. The window sits in a
      // 42%-wide centre column, starting 20% down and 57% tall, but the content inside is given
      // only 54% of the panel height, so it is a little shorter than its frame.
      return new Stack
      (
          fit: StackFit.loose,
          overflow: Overflow.clip,
          children: new List<Widget>
         {
          new Container(width: ChatPanelInfo.Width,height:ChatPanelInfo.Height,decoration:bgDecoration,child : new Row
                                    (
          children: new List<Widget>{
                                    new Container(width: ChatPanelInfo.Width*0.29f,height:ChatPanelInfo.Height),
                                    new Container(width: ChatPanelInfo.Width*0.42f,height:ChatPanelInfo.Height,child:new Column(
                                      children: new List<Widget>
                                      {
                                        new Container(width: ChatPanelInfo.Width*0.42f,height:ChatPanelInfo.Height*0.2f),
                                        new Container(width: ChatPanelInfo.Width*0.42f,height:ChatPanelInfo.Height*0.57f,decoration:boxDecoration,child:new Container(child:GetShareMainWidget(ChatPanelInfo.Height*0.54f,ChatPanelInfo.Width*0.42f))),
                                        new Container(width: ChatPanelInfo.Width*0.42f,height:ChatPanelInfo.Height*0.23f)
                                      }
                                    )),
                                    new Container(width: ChatPanelInfo.Width*0.29f,height:ChatPanelInfo.Height),
                }
                                        )
          )
         }
      );
    }

    //主UI
    public Widget GetShareMainWidget(float height, float width)
    {
      // Same layout as GetMainWidget with different proportions: the background padding is 11% at
      // the top and 25% at the bottom, matching the title, content and button bands of 11%, 64%
      // and 25%, which sum to the full height.
      return new Stack
      (
          fit: StackFit.loose,
          overflow: Overflow.clip,
          children: new List<Widget>
         {
           //左上右角
            new Container(child:ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_1")}", fitWidth:1,width: ChatPanelInfo.FriendDiagonalLength*0.436f,height: (ChatPanelInfo.FriendDiagonalLength*0.436f/584)*158f,fit:(BoxFit.cover)),alignment:Alignment.topRight),
            //左下右角
            new Container(child:ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Other/Shared_WindowsDeco_2")}", fitWidth:1,width: ChatPanelInfo.FriendDiagonalLength*0.436f,height: (ChatPanelInfo.FriendDiagonalLength*0.436f/584)*158f,fit:(BoxFit.cover)),alignment:Alignment.bottomLeft),
            //背景
            new Container(child:ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Piece/Shared_WindowsBg")}",width:width,height:height,fit:(BoxFit.fill),fitWidth:1),alignment:Alignment.center,padding:EdgeInsets.fromLTRB(0.045f*width,0.11f*height,0.045f*width,0.25f*height)),
            //主要信息
            new Column(
              children: new List<Widget>
             {
                new Container(child:GetShareTopListWidget(height*0.11f),alignment:Alignment.center,height:height*0.11f),
                new Container(child:GetShareCenterWidget(height*0.64f,width*0.91f),alignment:Alignment.center,height:height*0.64f,width:width*0.91f),
                new Container(child:GetShareDownWidget(height*0.25f,width*0.91f),alignment:Alignment.center,height:height*0.25f,width:width*0.91f)
             }
            )
         }
      );
    }

    //上部按钮UI
    public Widget GetShareTopListWidget(float height)
    {
      // The close button reports CloseCheckShare, not CloseSharePage, so the owner can tell this
      // dialog's close from the picker's close.
      return new Stack
      (
          fit: StackFit.loose,
          overflow: Overflow.clip,
          children: new List<Widget>
         {
           //标题
           new ChatTextWidget(FormSystem.GetString(UIStringTable.T300039_CheckShare),ChatPanelInfo.FontSize,Alignment.center,new Color(0xFFEDDDAD),1),
            //退出按钮
            new Container(child:new Container(child:new ChatButtonWidget(ChatBtnSetting.GetInfo(ChatBtnType.CloseCheckShare),Alignment.center,widget.mOnClick,height,height),alignment:Alignment.center,width:height,height:height),alignment:Alignment.centerRight)
         }
      );
    }

    /// <summary>
    /// Builds the dialog body: the target group's avatar and name, a divider, a preview of the
    /// shared item, and the remark box.
    /// </summary>
    public Widget GetShareCenterWidget(float height, float width)
    {
      //分享内容
      string shareContent = "";
      // The preview text depends on the message type, and any other type leaves it empty. For
      // SharePlace it is typeStr followed by the msg in "(#...)", so typeStr "Camp" with msg "12"
      // gives "Camp(#12)".
      if (widget.mShareData.msgType == ChatMsgType.SharePlace)
      {
        shareContent = widget.mShareData.typeStr + "(#" + widget.mShareData.msg + ")";
      }
      else if (widget.mShareData.msgType == ChatMsgType.ShareFight || widget.mShareData.msgType == ChatMsgType.ShareSpyInfo)
      {
        // Fight and spy shares both use the mail subtitle.
        shareContent = widget.mShareData.mailSubTitle;
      }
      else if (widget.mShareData.msgType == ChatMsgType.SharePvp)
      {
        shareContent = widget.mShareData.pvpTitle;
      }

      // Uses the group already chosen in the picker (widget.mGroupIndex), not a row index; like
      // GetGroupWidget, it needs the lookup to succeed.
      RoomAllData e_roomData = Singleton<ChatNetManager>.Instance.GetRoomAllDataByRoomIndex(widget.mGroupIndex);

      //获取轮廓资源名称
      string icon_str = ChatPanelInfo.playerIconStr;

      //世界
      if (e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.World)
      {
        // World rooms get the world icon.
        icon_str = ChatPanelInfo.worldIconStr;
      }
      //联盟
      else if (e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Guild)
      {
        // Guild rooms get the guild icon.
        icon_str = ChatPanelInfo.GuildIconStr;
      }
      //势力
      else if (e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Country)
      {
        if (e_roomData.roomInfo.BaseData.Id == (uint)NationTyp.Wei)
          icon_str = ChatPanelInfo.WeiIconStr;
        else if (e_roomData.roomInfo.BaseData.Id == (uint)NationTyp.Shu)
          icon_str = ChatPanelInfo.ShuIconStr;
        else if (e_roomData.roomInfo.BaseData.Id == (uint)NationTyp.Wu)
          icon_str = ChatPanelInfo.WuIconStr;
      }

      // Vertical shares sum to the full height: 0.426 header + 0.005 divider + 0.569 × (0.48
      // preview + 0.28 input + 0.24 spacer). The avatar is 72% of the header height. Unlike the
      // picker row, non-private rooms here show their title in white rather than a player colour.
      return new Column(
        children: new List<Widget>
        {
          //--目标聊天组
          new Container(width:width,height:0.426f*height,child:new Row(
            children: new List<Widget>{
              new Container(width:width*0.04f),
              new Container(child:e_roomData.roomInfo.BaseData.Type != Game.Protobuf.Types.RoomBaseData.Types.RoomType.Group ? new ChatPlayerPicWidget(icon_str,0.426f*height*0.72f,playerSide:e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private ? e_roomData.roomInfo.BaseData.Id : 0u):new ChatGroupPicWidget(0.426f*height*0.72f,data:e_roomData)),
              new Container(width:width*0.01f),
              new Container(width:width*0.95f - 0.426f*height*0.72f,height:height,child:new ChatTextWidget(e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private?Singleton<ChatNetManager>.Instance.GetPlayerName(e_roomData.roomInfo.BaseData.Id):e_roomData.roomInfo.Title,ChatPanelInfo.FontSize,Alignment.centerLeft,e_roomData.roomInfo.BaseData.Type == Game.Protobuf.Types.RoomBaseData.Types.RoomType.Private?Singleton<ChatNetManager>.Instance.GetPlayerNameColor(e_roomData.roomInfo.BaseData.Id):new Color(0xFFFFFFFF),1))
            }
          )),
          //--分割线
          new Container(child:ChatLoaderAdapt.LoadImage($"{ChatPanelInfo.GetImagePath("Chat/Piece/Shared_Line_3")}",fitWidth:1,width:width*0.92f,height:height*0.005f,fit:(BoxFit.fill))),
          //--分享内容
          new Row(
            children: new List<Widget>{
              new Container(width:width*0.04f,height:height*0.569f*0.48f),
              new Container(width:width*0.92f,height:height*0.569f*0.48f,child:new ChatTextWidget(shareContent,ChatPanelInfo.FontSize,Alignment.centerLeft,new Color(0xFF939393),2))
            }
          ),
          //--输入框
          new Container(height:height*0.569f*0.28f,child:new Stack(
            fit: StackFit.loose,
            overflow: Overflow.clip,
            children: new List<Widget>{
              new Container(width:width*0.92f,height:height*0.569f*0.28f,child:CreateEditableText(height*0.569f*0.28f,width*0.92f))
            }
          )),
          new Container(height:height*0.569f*0.24f)
        }
      );
    }

    /// <summary>
    /// Confirm button, 27% of the band width and half its height. It sends CheckShareButton with
    /// the chosen room index for the owner to act on.
    /// </summary>
    public Widget GetShareDownWidget(float height, float width)
    {
      return new ChatTextButtonWidget(new ChatBtnClickInfo { type = ChatBtnType.CheckShareButton, data = new ChatPanelTransData { groupIndex = widget.mGroupIndex } }, "Chat/Btn/Btn_Yellow", widget.mOnClick, width * 0.27f, height * 0.5f, FormSystem.GetString(UIStringTable.T300043_Enter), 30);
    }

    //创建输入框
    Widget CreateEditableText(float height, float width)
    {

      //获取输入框当前内容
      string mInputContent = FormSystem.GetString(UIStringTable.T300040_EnterRemarks);
      // This box only displays text: it shows the localized placeholder while the controller is
      // empty, and otherwise the controller's current text on one ellipsized line.
      if (widget.mTextEditingController.text != "")
      {
        // Reads the same controller the input layer edits, so text typed there appears here after
        // the next rebuild.
        mInputContent = widget.mTextEditingController.text;
      }

      // The click carries no data; tapping only asks the owner to open the input layer, which is
      // where editing happens.
      ChatBtnClickInfo chatBtnClickInfo = new ChatBtnClickInfo
      {
        type = ChatBtnType.OpenShareEditableText,
      };

      //--输入文本(当前文本)
      return new GestureDetector(child: new Container
      (
          alignment: Alignment.centerLeft,
          padding: EdgeInsets.fromLTRB(0.5f * ChatPanelInfo.FitHeight * 30 * ChatPanelInfo.FontSizeMultiple, 0f, 0.5f * ChatPanelInfo.FitHeight * 40 * ChatPanelInfo.FontSizeMultiple, 0f),
          width: width,
          height: height,
          color: Colors.white,
          child: new Text(mInputContent, style: new TextStyle(true, fontSize: ChatPanelInfo.FitHeight * 30 * ChatPanelInfo.FontSizeMultiple), textAlign: TextAlign.left, overflow: TextOverflow.ellipsis, maxLines: 1)
      ), onTap: () => { widget.mOnClick(chatBtnClickInfo); });
    }

    //输入界面
    public Widget GetShareInputWidget()
    {
      // Input layer: a near-transparent tap area (alpha 1 of 255) fills the panel above the input
      // bar and closes the layer with CloseShareEditableText. Its height is the panel height minus
      // mEditableTextHeight, leaving exactly the bar's height at the bottom.
      return new Container
        (
          child: new Column
          (
          children: new List<Widget>{
                new GestureDetector(child: new Container(color: Color.fromARGB(1, 0, 0, 0), width: ChatPanelInfo.Width, height: ChatPanelInfo.Height - mEditableTextHeight), onTap: () => { widget.mOnClick(new ChatBtnClickInfo { type = ChatBtnType.CloseShareEditableText }); }),
                GetInputBarWidget()
          }
          ),
          padding: EdgeInsets.zero
        );
    }

    //输入栏
    private Widget GetInputBarWidget()
    {
      // Unity's TouchScreenKeyboard.hideInput set to false lets the platform keep showing its own
      // text field above the touch keyboard.
      UnityEngine.TouchScreenKeyboard.hideInput = false;

      // Localized copy, paste, cut and select-all labels are set on the Material selection
      // controls before they are handed to the editor, and this is redone on every build of the
      // input bar.
      var controls = MaterialUtils.materialTextSelectionControls;
      controls.SetText(FormSystem.GetString(UIStringTable.T300126_Copy), FormSystem.GetString(UIStringTable.T300127_Paste), FormSystem.GetString(UIStringTable.T300125_Cut), FormSystem.GetString(UIStringTable.T300128_SelectAll));

      // The bar is told ChatBtnType.SharePageSendMsg, the editor's send button, so it hands over the
      // typed text as onEditingComplete below does.
      return ChatWidgetProvider.ProvideInputBarWidget(mInputTextMaxLen, mEditableTextHeight,
      ChatBtnType.SharePageSendMsg, widget.mOnClick, new EditableText(
                                                          controller: widget.mTextEditingController,
                                                          focusNode: widget.mFocusNode,
                                                          style: new TextStyle(true, fontSize: ChatPanelInfo.FitHeight * ChatPanelInfo.FontSize * ChatPanelInfo.FontSizeMultiple),
                                                          cursorColor: Color.fromARGB(255, 0, 0, 0),
                                                          maxLines: 1,
                                                          cursorWidth: 2,
                                                          selectionColor: Color.fromARGB(255, 255, 0, 0),
                                                          selectionControls: controls,
                                                          obscureText: false,
                                                          textAlign: TextAlign.left,
                                                          textInputAction: TextInputAction.send,
                                                          textCapitalization: TextCapitalization.none,
                                                          onSubmitted: null,
                                                          onEditingComplete: () => { if (widget.mOnClickEditableText != null) widget.mOnClickEditableText(widget.mTextEditingController.text); },
                                                          autofocus: true,
                                                          unlimitedLength: true,
                                                          enableInteractiveSelection: true,

                                                          onSelectionChanged: ((selection, cause) =>
                                                          {
                                                              // Every selection change is logged as a warning,
                                                              // including each cursor move.
                                                              UnityEngine.Debug.LogWarning(selection + " " + cause);
                                                          })
                                                      ));
    }
    #endregion

    /// <summary>
    /// Sizes are read from UnityEngine.Screen once here and stay fixed for the life of this state,
    /// even if the screen size changes later.
    /// </summary>
    public ChatSharePanelState()
    {
      // Mask image for bgDecoration, scaled with ChatPanelInfo.FitWidth and stretched over the
      // whole panel.
      bgDecoration = new BoxDecoration(null, new DecorationImage(new FileImage(ChatPanelInfo.GetImagePath("Chat/Piece/Chat_MaskBk"), ChatPanelInfo.FitWidth), fit: BoxFit.fill));
      // centerSlice makes this a nine-slice image, so only the marked inner strip stretches and
      // the frame edges keep their size as the window grows.
      boxDecoration = new BoxDecoration(null, new DecorationImage(new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Shared_Windows3"), ChatPanelInfo.FitWidth), fit: BoxFit.fill, centerSlice: Rect.fromLTWH(4, 168, 372, 2)), null, null, null, null, null, BoxShape.rectangle);
      // The input bar is 9% of the screen height, so a 1080-pixel-tall screen gives 97.2.
      mEditableTextHeight = UnityEngine.Screen.height * 0.09f;
      // The input width is the screen width minus the safe padding on both sides, so a 1920-wide
      // screen with 60 padding gives 1800.
      mInputTextMaxLen = UnityEngine.Screen.width - ChatPanelInfo.SafePaddingWidth * 2;
    }
  }
}
