// Stand-in for Unity.UIWidgets.ui.TextPosition: a caret offset in a string.
namespace Unity.UIWidgets.ui
{
    public class TextPosition
    {
        public readonly int offset;
        public readonly TextAffinity affinity;

        public TextPosition(int offset, TextAffinity affinity = TextAffinity.downstream)
        {
            this.offset = offset;
            this.affinity = affinity;
        }
    }
}
