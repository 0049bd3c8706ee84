/*
 * Shows one block of styled chat text that is aligned, limited in line count, and ends with an
 * ellipsis when cut. The constructors turn an unscaled font size into a TextStyle using
 * ChatPanelInfo's scale factors and a fixed font family. The named-argument form first settles
 * fallbacks, then adds bold or italic. The State keeps nothing of its own. It reads the widget's
 * fields each time it builds.
 */
using Unity.UIWidgets.widgets;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.foundation;
using TextStyle = Unity.UIWidgets.painting.TextStyle;

namespace Game.Chat
{
    public class ChatTextWidget : StatefulWidget
    {
        public readonly string mText;
        public readonly Alignment mAlignment;
        public readonly TextStyle mTextStyle;
        public readonly int mMaxLines;


        /// <summary>
        /// This is the core constructor. The given size is in unscaled units, and this constructor
        /// multiplies it by FitHeight and FontSizeMultiple, so callers must not pre-scale it. For
        /// example, 26 with a FitHeight of 1.5 and a FontSizeMultiple of 1 becomes 39.
        /// </summary>
        public ChatTextWidget(string text,float fontSize, Alignment align, Color textColor, int maxLines) : base(null)
        {
            var alignment = align;
            fontSize = ChatPanelInfo.FitHeight * fontSize * ChatPanelInfo.FontSizeMultiple;
            this.mText = text;
            this.mAlignment = alignment;
            this.mTextStyle = new TextStyle(true, color: textColor, fontSize: fontSize, fontFamily: "TESTTaipeiSansTCBeta");
            this.mMaxLines = maxLines;
        }

        /// <summary>
        /// The form other widgets build it in, with other names for the size, alignment and colour
        /// and a UnityEngine.FontStyle value; one line unless told otherwise.
        /// </summary>
        public ChatTextWidget(string text, float? fontSize = null, Alignment alignment = null, Color color = null,
            int maxLines = 1, int fontStyle = 0, float? size = null, float? systemFontSize = null,
            Alignment messageTextAlignment = null, Color messageTextColor = null, Color textColor = null)
            : this(text, fontSize ?? size ?? systemFontSize ?? ChatPanelInfo.FontSize, alignment ?? messageTextAlignment ?? Alignment.centerLeft,
                color ?? textColor ?? messageTextColor ?? Color.white, maxLines)
        {
            // This runs after the chained constructor, so the fallbacks are already inside
            // mTextStyle. The size is the first non-null of fontSize, size, systemFontSize, else
            // ChatPanelInfo.FontSize. The alignment is alignment or messageTextAlignment, else
            // centerLeft. The colour is color, textColor or messageTextColor, else white.
            var bold = fontStyle == (int)UnityEngine.FontStyle.Bold || fontStyle == (int)UnityEngine.FontStyle.BoldAndItalic;
            var italic = fontStyle == (int)UnityEngine.FontStyle.Italic || fontStyle == (int)UnityEngine.FontStyle.BoldAndItalic;
            // Any other value, such as Normal, leaves the style as built. BoldAndItalic sets both
            // flags, and merge keeps the existing colour, size and font family.
            if (bold || italic)
                mTextStyle = mTextStyle.merge(new TextStyle(fontWeight: bold ? FontWeight.bold : null,
                    fontStyle: italic ? Unity.UIWidgets.ui.FontStyle.italic : null));
        }

        public override State createState()
        {
            return new ChatTextWidgetState();
        }
    }

    /// <summary>
    /// Every property forwards to the current widget, so a parent rebuild with new values shows up
    /// on the next build.
    /// </summary>
    internal class ChatTextWidgetState : State<ChatTextWidget>
    {
        private string Text
        {
            get
            {
                return this.widget.mText;
            }
        }
        private Alignment Alignment
        {
            get
            {
                return this.widget.mAlignment;
            }
        }
        private TextStyle TextStyle
        {
            get
            {
                return this.widget.mTextStyle;
            }
        }
        private int MaxLines
        {
            get
            {
                return this.widget.mMaxLines;
            }
        }

        
        public override Widget build(BuildContext context)
        {
            var alignment = this.Alignment;
            var text = this.Text;
            var textStyle = this.TextStyle;
            // Text beyond MaxLines is cut with an ellipsis. Align then places it within the space
            // the parent gives.
            var widget = new Text(text, style: textStyle, maxLines: this.MaxLines, overflow: TextOverflow.ellipsis);
            
            Widget aligned = new Align(alignment: alignment, child: widget);

            return aligned;
        }
    }


}
