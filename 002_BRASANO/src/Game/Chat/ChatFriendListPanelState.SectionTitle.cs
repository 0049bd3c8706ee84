/*
 * Builds one tappable header row for a friend-list section. The row layers a stretched bar
 * background, an icon, the title and an arrow, plus an optional red dot. The arrow reflects that
 * section's flag in mBoolFriendListSort. A tap only records the section's sort type in the shared
 * panel data and reports a MyFriendPageSortButton click through the widget's callback, so any
 * toggling of that flag happens in the handler.
 */
using System.Collections.Generic;

using Unity.UIWidgets.engine;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

using UIImage = Unity.UIWidgets.widgets.Image;
using UImage = UnityEngine.UI.Image;
using Color = Unity.UIWidgets.ui.Color;
using Rect = Unity.UIWidgets.ui.Rect;

using UnityEngine;
using UnityEngine.SceneManagement;

namespace Game.Chat {
	public partial class
		ChatFriendListPanelState : State<ChatFriendListPanel> {
		/// <summary>
		/// The int value of type indexes mBoolFriendListSort, so it must lie within that array's
		/// bounds. width and height scale every child, and bTip adds the red dot.
		/// </summary>
		private Widget GetMyFriendScrollTitleWidget(float height,float width,MyFriendPageSortType type,string picPath,string title,bool bTip = false)
		{
			// The Stack draws the bar at 70% of the height, then a row made of a 6% spacer, a 6%
			// icon, a 76% title and the arrow. The arrow points right when the flag is false and
			// down when it is true. With width 500 this gives 30, 30 and 380, leaving 60 for the
			// arrow.
			return new GestureDetector(
			child:new Container(
			width:width,
			height:height,
			child:new Stack(
			fit:StackFit.loose,
			overflow:Overflow.clip,
			children:new List<Widget>(){
			new Column(
			mainAxisAlignment:MainAxisAlignment.center,
			children:new List<Widget>() {
			new Container(
			alignment:Alignment.center,
			width:width,
			height:height*0.7f,
			decoration:new BoxDecoration(
			image:new DecorationImage(
			new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Frame_MailBar"),ChatPanelInfo.FitWidth),
			fit:BoxFit.fill,
			centerSlice:Rect.fromLTWH(188,0,2,56),
			repeat:ImageRepeat.noRepeat
			)
			)
			)
			}
			),
			new Container(
			width:width,
			height:height,
			child:new Row(
			children:new List<Widget>() {
				new Container(
					width:width*0.06f,
					height:height
				),
				new Container(
					width:width*0.06f,
					height:height,
					child:ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(picPath),width:width,height:width*58f/50f,fit:BoxFit.contain)
				),
				new Container(
					width:width*0.76f,
					height:height,
					child:new ChatTextWidget(text:title,size:ChatPanelInfo.FontSize,alignment:Alignment.centerLeft,color:new Color(4294967295))
				),
				(!base.widget.mBoolFriendListSort[(int)type])?new Row(
					children:new List<Widget>(){
							new Container(
							height:height,
							width:height*0.525f*0.1f
							),
							new Container(
							width:height*0.525f,
							height:height*0.525f/42*50,
							child:ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Btn/Btn_ArrowR"),width:height*0.525f,height:height*0.525f/42*50,fit:BoxFit.fill,alignment:Alignment.center)
							)
					}
				):
				new Row(
					children:new List<Widget>(){
							new Container(
							width:1*height*0.525f,
							height:height*0.525f,
							child:ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Btn/Btn_ArrowD"),width:1*height*0.525f,height:height*0.525f,fit:BoxFit.fill,alignment:Alignment.center)
							)
					}
				)
			}
			)
			),
			(!bTip)?
			new Row():
			new Row(
			children:new List<Widget>(){
			new Container(
				width:width*0.06f-height*0.375f*0.5f,
				height:height
			),
			new Column(
			children:new List<Widget>(){
				new Container(
					width:height*0.375f,
					height:height*0.08f
				),
				ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/RedPoint"),fit:BoxFit.contain,width:height*0.375f,height:height*0.375f)}
			)}
			)
			}
			)
			),
			onTap:()=>{
			// The index is stored before the click is raised, so the handler can read which
			// section was tapped from mChatPanelTransData.
			base.widget.mChatPanelTransData.friendListSortIndex = (int)type;
			// The click info carries mChatPanelTransData itself, with the index set on the line
			// above.
			base.widget.mOnClick.Invoke(new ChatBtnClickInfo{type = ChatBtnType.MyFriendPageSortButton,data = base.widget.mChatPanelTransData});
			}
			);
		}
	}
}
