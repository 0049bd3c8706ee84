/*
 * Draws a tappable circular group avatar for a chat room whose look depends on the member count.
 * build wraps everything in a tap detector that forwards the widget's button info to its click
 * callback. CreateIconGroup stacks four layers in paint order, later ones on top: a background
 * image, a grid of member avatars from GetGroupHeadIcon, a frame and a title image.
 * GetGroupHeadIcon picks one hand-tuned layout for six or more, five, four, three or two members,
 * and falls back to a single full-size avatar otherwise. Every size is a fraction of the widget's
 * newIconWh, so the whole icon scales with that one value.
 */
using UnityEngine;

using Unity.UIWidgets.widgets;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.foundation;
using System.Collections.Generic;
using Unity.UIWidgets.service;
using Unity.UIWidgets.gestures;

namespace Game.Chat
{
    /// <summary>
    /// State for ChatGroupPicWidget. It holds no mutable state of its own. Each build reads the
    /// widget's newIconWh, mRoomAllData, mOnClick and mBtnInfo afresh, so a rebuild after the room
    /// data changes redraws the right layout.
    /// </summary>
    class ChatGroupPicWidgetState : State<ChatGroupPicWidget>
    {
        /// <summary>
        /// Side of each avatar cell as a fraction of headWidth in the six-member layout. Three
        /// cells of 0.34 per row overlap slightly, because their left offsets of 0.033, 0.344 and
        /// 0.654 step by only 0.31. The last cell ends at 0.654 + 0.34 = 0.994, just inside the
        /// box.
        /// </summary>
        private static readonly float groupHeadWidth_six = 0.34f;
        /// <summary>
        /// Cell fraction for the five-member layout. It equals the six-member value so that the
        /// upper row of three looks the same in both layouts.
        /// </summary>
        private static readonly float groupHeadWidth_five = 0.34f;
        /// <summary>
        /// Cell fraction for the four-member 2×2 grid. With left offsets 0.094 and 0.494, the
        /// second cell ends at 0.934 and the two cells overlap by 0.04 of headWidth.
        /// </summary>
        private static readonly float groupHeadWidth_four = 0.44f;
        /// <summary>
        /// Cell fraction for the three-member layout. It equals the four-member value because that
        /// layout reuses the same upper row of two cells.
        /// </summary>
        private static readonly float groupHeadWidth_three = 0.44f;
        /// <summary>
        /// Cell fraction for the two-member layout. At 0.51, two cells placed at 0.025 and 0.483
        /// overlap by 0.052, and the second ends at 0.993 of headWidth.
        /// </summary>
        private static readonly float groupHeadWidth_two = 0.51f;

        /// <summary>
        /// Builds the tappable icon. The visual tree comes entirely from CreateIconGroup, and this
        /// method only adds tap handling around it.
        /// </summary>
        public override Widget build(BuildContext context)
        {
            // The whole icon area is the hit target. A tap does nothing beyond invoking the
            // optional callback.
            return new GestureDetector(
                   child: CreateIconGroup(),
                   onTap: () =>
                   {
                       // The click callback is optional. Without this check, a widget created
                       // without mOnClick would throw on every tap.
                       if (widget.mOnClick != null)
                       {
                           // The callback gets the widget's own mBtnInfo rather than the room
                           // data, so the receiver identifies the tapped icon by that value.
                           widget.mOnClick(widget.mBtnInfo);
                       }
                   }
           );

        }



        // 圆形群组图标
        private Widget CreateIconGroup()
        {
            // The icon is square, so width and height both come from newIconWh.
            float tempW = widget.newIconWh;
            float tempH = widget.newIconWh;
            // The fixed newIconWh square is the layout box for every layer. The frame and title
            // layers deliberately draw beyond it through OverflowBox. The frame and title are
            // replaced by empty Containers only when room data is present and has exactly one
            // member. In every other case, including null room data, both layers are built.
            return new Container(
                alignment: Alignment.center,
                width: tempW,
                height: tempH,
                child:
                    new Stack(
                        children: new List<Widget> {
                            CreateIconBg(),
                            GetGroupHeadIcon(widget.mRoomAllData,widget.newIconWh),
                            widget.mRoomAllData != null && widget.mRoomAllData.roomInfo.Members.Count == 1 ? new Container() : CreateIconFrame(),
                            widget.mRoomAllData != null && widget.mRoomAllData.roomInfo.Members.Count == 1 ? new Container() : CreateIconTitle(),
                        }
                    )
            );
        }

        // 圆形头像-背景
        private Widget CreateIconBg()
        {
            // Background layer, drawn first in the Stack so the avatars paint over it. It fills
            // the full newIconWh square with the image resolved from the Chat/Icon/AvatarBg path
            // via ChatPanelInfo.GetImagePath.
            return new Container(
                    alignment: Alignment.center,
                    child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath("Chat/Icon/AvatarBg"), width: widget.newIconWh, height: widget.newIconWh)
                );
        }
        // 圆形头像-称号
        private Widget CreateIconTitle()
        {
            // A title image is produced only for a single-member room, using that member's title
            // path. Any other member count falls through to an empty Container, so this layer then
            // takes up no visible space.
            if (widget.mRoomAllData.roomInfo.Members.Count == 1)
            {

                // The title path is looked up per member through the ChatNetManager singleton. An
                // empty string is the signal that the member has no title.
                string url = Singleton<ChatNetManager>.Instance.GetPlayerTitlePath(widget.mRoomAllData.roomInfo.Members[0]);
                // An empty path skips image loading entirely and falls through to the empty
                // Container below, instead of asking the loader for a blank path.
                if (url != "")
                {
                    // OverflowBox lets the title image be 1.22× the icon size while the parent box
                    // stays newIconWh. With newIconWh = 100, the image is 122×122 and centred,
                    // spilling 11 units past each edge. fitHeight scales the image so its height
                    // fills the 122-unit box.
                    return new OverflowBox(
                        maxWidth: widget.newIconWh * 1.22f,
                        maxHeight: widget.newIconWh * 1.22f,
                        alignment: Alignment.center,
                        child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetImagePath(url), width: widget.newIconWh * 1.22f, height: widget.newIconWh * 1.22f, fit: BoxFit.fitHeight)
                    );
                }


            }
            // Shared fallback for rooms that are not single-member and for members without a
            // title. An empty Container adds nothing visible to the Stack.
            return new Container();
        }

        // 圆形头像-框
        private Widget CreateIconFrame()
        {
            // The frame is sized 1.27× the icon and centred. OverflowBox is needed because the
            // Stack's child would otherwise be constrained to the newIconWh box. With newIconWh =
            // 100, the frame is 127×127 and overhangs each edge by 13.5, so it rings the avatars
            // and background rather than covering them edge to edge. The frame path is always
            // taken from Members[0], whatever the room size.
            return new OverflowBox(
                    maxWidth: widget.newIconWh * 1.27f,
                    maxHeight: widget.newIconWh * 1.27f,
                    alignment: Alignment.center,
                    child: new Container(
                            alignment: Alignment.center,
                            width: widget.newIconWh * 1.27f,
                            height: widget.newIconWh * 1.27f,
                            child: ChatLoaderAdapt.LoadImage(ChatPanelInfo.GetFramePath(widget.mRoomAllData.roomInfo.Members[0]), width: widget.newIconWh * 1.27f, height: widget.newIconWh * 1.27f)
                        )
                );
        }


        // 绘制 群头像
        private Widget GetGroupHeadIcon(RoomAllData roomAllData, float width)
        {
            // All multi-member layouts draw into an inner square 85% of the full width. The outer
            // width×width Container centres it, leaving a 7.5% margin on each side for the frame
            // to sit over.
            float scale = 0.85f;
            // Example with width = 100: headWidth is 85. The six-member cells are then 0.34 × 85 =
            // 28.9 units, and the four-member cells are 0.44 × 85 = 37.4.
            float headWidth = width * scale;
            // Counts of six or more share one layout that draws only Members[0] through
            // Members[5]. Any further members are not shown. The branches test from largest to
            // smallest, so each count reaches exactly one layout.
            if (roomAllData.roomInfo.Members.Count >= 6)
            {
                // Two rows of three, each built the same way. A Column puts a spacer above a
                // row-high box, and inside that box a Stack overlays one Row per member. Each Row
                // begins with a spacer whose width sets that avatar's left offset. Because every
                // Row is a full-width Stack child starting at x = 0, the offsets are absolute.
                // With headWidth = 85, the upper row sits at y = 15.98 and the lower at y = 42.08.
                // Since 0.188 + 0.34 = 0.528 exceeds 0.495, the rows overlap by 2.8 units. The
                // second Column is later in the Stack, so Members[3..5] paint over the upper row's
                // bottom edge.
                return new Container(
                       width: width,
                       height: width,
                       alignment: Alignment.center,
                       child: new Container(
                            width: headWidth,
                            height: headWidth,
                            alignment: Alignment.center,
                            child: new Stack(
                                  fit: StackFit.loose,
                                  overflow: Overflow.clip,
                                  children: new List<Widget>
                                  {
                                      new Column(// --Bottom -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.188f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_six,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.033f,
                                                                      height: headWidth * groupHeadWidth_six),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_six,
                                                                      member:roomAllData.roomInfo.Members[0],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.344f,
                                                                      height: headWidth * groupHeadWidth_six),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_six,
                                                                      member:roomAllData.roomInfo.Members[1],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.654f,
                                                                      height: headWidth * groupHeadWidth_six),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_six,
                                                                      member:roomAllData.roomInfo.Members[2],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          }),
                                      new Column(// --Top -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.495f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_six,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.033f,
                                                                      height: headWidth * groupHeadWidth_six),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_six,
                                                                      member:roomAllData.roomInfo.Members[3],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.344f,
                                                                      height: headWidth * groupHeadWidth_six),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_six,
                                                                      member:roomAllData.roomInfo.Members[4],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.654f,
                                                                      height: headWidth * groupHeadWidth_six),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_six,
                                                                      member:roomAllData.roomInfo.Members[5],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          })
                                  }
                            )
                       )
                );
            }
            else if (roomAllData.roomInfo.Members.Count == 5)
            {
                // The upper row is identical to the six-member case and holds Members[0..2]. The
                // lower row holds two avatars at offsets 0.198 and 0.504, so they sit between the
                // upper three. With headWidth = 85, these offsets are 16.83 and 42.84 units, and
                // the second cell ends at 0.844 × 85 = 71.7. Vertically, the rows span 0.188 to
                // 0.528 and 0.495 to 0.835, the same as the six-member grid. Later Stack children
                // paint on top, so the lower row covers the overlap.
                return new Container(
                       width: width,
                       height: width,
                       alignment: Alignment.center,
                       child: new Container(
                            width: headWidth,
                            height: headWidth,
                            alignment: Alignment.center,
                            child: new Stack(
                                  fit: StackFit.loose,
                                  overflow: Overflow.clip,
                                  children: new List<Widget>
                                  {
                                      new Column(// --Bottom -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.188f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_five,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.033f,
                                                                      height: headWidth * groupHeadWidth_five),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_five,
                                                                      member:roomAllData.roomInfo.Members[0],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.344f,
                                                                      height: headWidth * groupHeadWidth_five),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_five,
                                                                      member:roomAllData.roomInfo.Members[1],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.654f,
                                                                      height: headWidth * groupHeadWidth_five),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_five,
                                                                      member:roomAllData.roomInfo.Members[2],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          }),
                                      new Column(// --Top -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.495f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_five,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.198f,
                                                                      height: headWidth * groupHeadWidth_five),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_five,
                                                                      member:roomAllData.roomInfo.Members[3],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.504f,
                                                                      height: headWidth * groupHeadWidth_five),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_five,
                                                                      member:roomAllData.roomInfo.Members[4],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          })
                                  }
                            )
                       )
                );
            }
            else if (roomAllData.roomInfo.Members.Count == 4)
            {
                // A 2×2 grid of 0.44 cells at x offsets 0.094 and 0.494, with rows starting at y =
                // 0.122 and y = 0.514. The grid spans 0.094 to 0.934 horizontally and 0.122 to
                // 0.954 vertically. With headWidth = 85, each cell is 37.4 units, and the rows
                // overlap by (0.562 − 0.514) × 85 ≈ 4.1. Members[2] and Members[3] paint over
                // Members[0] and Members[1] where they meet.
                return new Container(
                       width: width,
                       height: width,
                       alignment: Alignment.center,
                       child: new Container(
                            width: headWidth,
                            height: headWidth,
                            alignment: Alignment.center,
                            child: new Stack(
                                  fit: StackFit.loose,
                                  overflow: Overflow.clip,
                                  children: new List<Widget>
                                  {
                                      new Column(// --Bottom -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.122f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_four,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.094f,
                                                                      height: headWidth * groupHeadWidth_four),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_four,
                                                                      member:roomAllData.roomInfo.Members[0],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.494f,
                                                                      height: headWidth * groupHeadWidth_four),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_four,
                                                                      member:roomAllData.roomInfo.Members[1],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          }),
                                      new Column(// --Top -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.514f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_four,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.094f,
                                                                      height: headWidth * groupHeadWidth_four),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_four,
                                                                      member:roomAllData.roomInfo.Members[2],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.494f,
                                                                      height: headWidth * groupHeadWidth_four),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_four,
                                                                      member:roomAllData.roomInfo.Members[3],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          })
                                  }
                            )
                       )
                );
            }
            else if (roomAllData.roomInfo.Members.Count == 3)
            {
                // The upper row matches the four-member layout with Members[0] and Members[1]. The
                // single lower avatar is centred between them. The upper cells have centres at
                // 0.094 + 0.22 = 0.314 and 0.494 + 0.22 = 0.714, whose midpoint is 0.514, and the
                // lower cell's centre is 0.294 + 0.22 = 0.514. Its top spacer is 0.513 rather than
                // the four-member 0.514, so it sits a hair higher.
                return new Container(
                       width: width,
                       height: width,
                       alignment: Alignment.center,
                       child: new Container(
                            width: headWidth,
                            height: headWidth,
                            alignment: Alignment.center,
                            child: new Stack(
                                  fit: StackFit.loose,
                                  overflow: Overflow.clip,
                                  children: new List<Widget>
                                  {
                                      new Column(// --Bottom -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.122f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_three,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.094f,
                                                                      height: headWidth * groupHeadWidth_three),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_three,
                                                                      member:roomAllData.roomInfo.Members[0],
                                                                      haveFrameAndName:true)
                                                              }),
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.494f,
                                                                      height: headWidth * groupHeadWidth_three),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_three,
                                                                      member:roomAllData.roomInfo.Members[1],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          }),
                                      new Column(// --Top -- 一列
                                          children: new List<Widget>
                                          {
                                              new Container( // -- Top -- 间距
                                                  width: headWidth,
                                                  height: headWidth * 0.513f),
                                              new Container(
                                                  width: headWidth,
                                                  height: headWidth * groupHeadWidth_three,
                                                  child: new Stack(
                                                      fit: StackFit.loose,
                                                      overflow: Overflow.clip,
                                                      children: new List<Widget>
                                                      {
                                                          new Row(
                                                              children: new List<Widget>
                                                              {
                                                                  new Container( // -- Left -- 间隔
                                                                      width: headWidth * 0.294f,
                                                                      height: headWidth * groupHeadWidth_three),
                                                                  new ChatPlayerPicWidget(
                                                                      bgPicPath:"",
                                                                      width: headWidth * groupHeadWidth_three,
                                                                      member:roomAllData.roomInfo.Members[2],
                                                                      haveFrameAndName:true)
                                                              })
                                                      }))
                                          })
                                  }
                            )
                       )
                );
            }
            else if (roomAllData.roomInfo.Members.Count == 2)
            {
                // A single row, so no outer Stack or second Column is needed. The 0.245 top spacer
                // plus the 0.51 cell ends at 0.755, which centres the row vertically around 0.5.
                // Members[1] at 0.483 overlaps Members[0], whose cell ends at 0.535, and paints
                // over it because its Row comes later in the Stack.
                return new Container(
                       width: width,
                       height: width,
                       alignment: Alignment.center,
                       child: new Container(
                            width: headWidth,
                            height: headWidth,
                            alignment: Alignment.center,
                            child: new Column(// --Bottom -- 一列
                                children: new List<Widget>
                                {
                                    new Container( // -- Top -- 间距
                                        width: headWidth,
                                        height: headWidth * 0.245f),
                                    new Container(
                                        width: headWidth,
                                        height: headWidth * groupHeadWidth_two,
                                        child: new Stack(
                                            fit: StackFit.loose,
                                            overflow: Overflow.clip,
                                            children: new List<Widget>
                                            {
                                                new Row(
                                                    children: new List<Widget>
                                                    {
                                                        new Container( // -- Left -- 间隔
                                                            width: headWidth * 0.025f,
                                                            height: headWidth * groupHeadWidth_two),
                                                        new ChatPlayerPicWidget(
                                                            bgPicPath:"",
                                                            width: headWidth * groupHeadWidth_two,
                                                            member:roomAllData.roomInfo.Members[0],
                                                            haveFrameAndName:true)
                                                    }),
                                                new Row(
                                                    children: new List<Widget>
                                                    {
                                                        new Container( // -- Left -- 间隔
                                                            width: headWidth * 0.483f,
                                                            height: headWidth * groupHeadWidth_two),
                                                        new ChatPlayerPicWidget(
                                                            bgPicPath:"",
                                                            width: headWidth * groupHeadWidth_two,
                                                            member:roomAllData.roomInfo.Members[1],
                                                            haveFrameAndName:true)
                                                    })
                                            }))
                                }
                            )
                       )
                );
            }
            else
            {
                // Every count not matched above lands here, which in practice means a single
                // member. Instead of a grid, one ChatPlayerPicWidget is built at the full width,
                // not headWidth, so it fills the icon. It is constructed positionally with a
                // different argument set from the grid cells. This branch indexes Members[0], so
                // it requires at least one member in the list.
                return new ChatPlayerPicWidget("", width, null, null, false, true, false, roomAllData.roomInfo.Members[0], true);
            }
        }
    }
}
