// Stand-in for the Unity.UIWidgets.material members the chat widgets call (FlatButton, Colors,
// MaterialUtils.materialTextSelectionControls).
using System.Collections.Generic;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.ui;
using Unity.UIWidgets.widgets;

namespace Unity.UIWidgets.material
{
    public static class Colors
    {
        public static readonly Color transparent = new Color(0x00000000);
        public static readonly Color black = new Color(0xFF000000);
        public static readonly Color white = new Color(0xFFFFFFFF);
        public static readonly Color red = new Color(0xFFF44336);
        public static readonly Color grey = new Color(0xFF9E9E9E);
    }

    class MaterialTextSelectionControls : TextSelectionControls
    {
    }

    public static class MaterialUtils
    {
        public static readonly TextSelectionControls materialTextSelectionControls = new MaterialTextSelectionControls();
    }

    /// <summary>A button: holds its child and calls onPressed when pressed, a tap on it as the real one's gesture detector takes it.</summary>
    public class FlatButton : SingleChildWidget
    {
        public readonly VoidCallback onPressed;
        public readonly Color textColor;
        public readonly Color color;
        public readonly EdgeInsets padding;

        public FlatButton(
            Key key = null,
            VoidCallback onPressed = null,
            Color textColor = null,
            Color color = null,
            EdgeInsets padding = null,
            Widget child = null) : base(key, child)
        {
            this.onPressed = onPressed;
            this.textColor = textColor;
            this.color = color;
            this.padding = padding;
        }

        public bool enabled
        {
            get { return onPressed != null; }
        }

        public void press()
        {
            onPressed?.Invoke();
        }

        internal override IEnumerable<Widget> buildChildren(Element element)
        {
            // textColor, color and padding are stored but play no part in the built tree, unlike
            // the real FlatButton, which paints and pads the button with them.
            return new[] { new GestureDetector(child: child, onTap: enabled ? press : null) };
        }
    }
}
