/*
 * Builds two parts of the friend list chat panel with UIWidgets. The first is a tappable
 * left-column button: a stretched background image, an icon with an optional red dot, and a bold
 * label. The second is a center frame that places a nine-sliced window image in the middle of the
 * panel. Every size is a fraction of the width and height passed in, or of ChatPanelInfo's panel
 * size, so the layout scales with the panel. Tapping a button passes its ChatBtnType to
 * OnClickBtn.
 */
namespace Game.Chat
{
    using System.Collections.Generic;
    using Unity.UIWidgets.painting;
    using Unity.UIWidgets.rendering;
    using Unity.UIWidgets.ui;
    using Unity.UIWidgets.widgets;
    using UnityEngine;
    using Color = Unity.UIWidgets.ui.Color;
    using Rect = Unity.UIWidgets.ui.Rect;
    using FontStyle = UnityEngine.FontStyle;
    using FilterMode = UnityEngine.FilterMode;

    public partial class ChatFriendListPanelState : State<ChatFriendListPanel>
    {
        /// <summary>
        /// The row splits the width into a 19% spacer, an 18% icon column, and the label. The icon
        /// column splits the height 16.4% / 67.2% / 16.4%. With width 400 and height 100, the
        /// spacer is 76 wide and the icon column is 72 wide. The icon box is 67.2 high and holds a
        /// 72x72 image scaled to fit.
        /// </summary>
        Widget GetLeftButtonWidget(float width, float height, string imgPath, string iconPath, string text, ChatBtnType type, bool IsCenter, bool Point)
        {
            // The tap lambda captures the local chatBtnType, so the button reports the type it was
            // built with.
            string bgPath = imgPath, picPath = iconPath, typeStr = text; ChatBtnType chatBtnType = type; bool bSelect = IsCenter, bRedTip = Point;
            // The label is grey by default and white when IsCenter marks this button as selected.
            Color textColor = new Color(0xFF939393);
            if (bSelect)
            {
                textColor = new Color(0xffffffff);
            }

            // In the stack the background is drawn first and the row on top. When Point is set, a
            // second column overlays the icon column with the same vertical offsets. It puts a red
            // dot in the top-left of the icon box, with a side of height*0.336 (33.6 for height
            // 100). Otherwise an empty column takes its place.
            return new GestureDetector(
                        child: new Stack(
                            fit: StackFit.loose,
                            overflow: Overflow.clip,
                            children: new List<Widget>() {
                            ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(bgPath),width:width,height:height,fit:BoxFit.fill, filterMode: FilterMode.Point),
                            new Row(
                                children:new List<Widget>(){
                                    new Container(width:0.19f*width,height:height),
                                    new Container(width:0.18f*width,height:height,
                                        child:new Column(children:new List<Widget>(){
                                            new Stack(
                                                fit: StackFit.loose,
                                                overflow: Overflow.clip,
                                                children: new List<Widget>() {
                                                new Column(children:new List<Widget>(){
                                                    new Container(width:0.18f*width,height:height*0.164f),
                                                    new Container(width:0.18f*width,height:height*0.672f,child:ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(picPath),width:0.18f*width,height:1*(0.18f*width),fit:BoxFit.contain, filterMode: FilterMode.Bilinear)),
                                                    new Container(width:0.18f*width,height:height*0.164f),
                                                    },crossAxisAlignment: CrossAxisAlignment.center),
                                                bRedTip==false ? new Column(children:new List<Widget>(){}):
                                                new Column(children:new List<Widget>(){
                                                    new Container(width:0.18f*width,height:height*0.164f),
                                                    new Container(width:0.18f*width,height:height*0.672f, child: new Container(alignment:Alignment.topLeft,width:0.18f*width*0.5f,height:height*0.672f*0.5f,child:ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Other/RedPoint"),width:height*0.672f*0.5f,height:height*0.672f*0.5f,fit:BoxFit.fill, alignment: Alignment.topLeft, filterMode: FilterMode.Bilinear))),
                                                    new Container(width:0.18f*width,height:height*0.164f),
                                                    }),
                                                }
                                            ),
                                        },mainAxisAlignment:MainAxisAlignment.center, crossAxisAlignment: CrossAxisAlignment.center)
                                    ),
                                    new ChatTextWidget(typeStr,30, alignment: Alignment.centerLeft, color:textColor,fontStyle:(int)FontStyle.Bold),
                                }, 
                                crossAxisAlignment: CrossAxisAlignment.center)
                            }
                        ),
                        onTap: () =>
                        {
                            // Only the button's type is filled in on the click info.
                            OnClickBtn(new ChatBtnClickInfo(){ type = chatBtnType });
                        }
                    );
        }

        [IFix.Core.IDTag(1)]
        Widget GetCenterWidget()
        {
            // Horizontally the panel gets SafePaddingWidth plus 25% of Width as left space, then a
            // 48% frame column, then 27% on the right. Vertically the frame column is 7.5% top
            // gap, 90% window, and 2.5% bottom gap. With Width 1000 and Height 600, the window is
            // 480x540. Inside it, centerSlice confines stretching to that rectangle of the image.
            // GetCenterMainWidget gets the window's height first, then its width.
            return new Row(children:new List<Widget>(){
                new Container(width:ChatPanelInfo.SafePaddingWidth + (ChatPanelInfo.Width * 0.25f),height: ChatPanelInfo.Height),
                new Container(width:ChatPanelInfo.Width * 0.48f, height: ChatPanelInfo.Height,
                child:new Column(children:new List<Widget>(){
                    new Container(width:ChatPanelInfo.Width * 0.48f, height: ChatPanelInfo.Height*0.075f),
                    new Container(width:ChatPanelInfo.Width * 0.48f, height: ChatPanelInfo.Height*0.9f,decoration: new BoxDecoration(image:new DecorationImage(new FileImage(ChatPanelInfo.GetImagePath("Chat/Other/Shared_Windows3"),ChatPanelInfo.FitWidth), centerSlice: Rect.fromLTWH(4, 168, 372, 2), fit: BoxFit.fill)),
                    child:new Container(child:GetCenterMainWidget(ChatPanelInfo.Height*0.9f, ChatPanelInfo.Width * 0.48f))
                    ),
                    new Container(width:ChatPanelInfo.Width * 0.48f, height: ChatPanelInfo.Height*0.025f),
                    }, crossAxisAlignment:CrossAxisAlignment.center)
                ),
                new Container(width:ChatPanelInfo.Width * 0.27f,height: ChatPanelInfo.Height),
                }, mainAxisAlignment:MainAxisAlignment.start);
        }
    }
}
