// Stand-in for Unity.UIWidgets.service text editing values (TextRange, TextSelection,
// TextEditingValue): the text of a field and where its selection lies.
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.service
{
    /// <summary>
    /// Ranges, selections and editing values compare by reference in this stub, so two values with
    /// the same text and selection are unequal; the real classes compare their fields.
    /// </summary>
    public class TextRange
    {
        public static readonly TextRange empty = new TextRange(-1, -1);

        public readonly int start;
        public readonly int end;

        public TextRange(int start, int end)
        {
            this.start = start;
            this.end = end;
        }

        public static TextRange collapsed(int offset)
        {
            return new TextRange(offset, offset);
        }

        public bool isValid { get { return start >= 0 && end >= 0; } }
        public bool isCollapsed { get { return start == end; } }
    }

    public class TextSelection : TextRange
    {
        public readonly int baseOffset;
        public readonly int extentOffset;
        public readonly TextAffinity affinity;
        public readonly bool isDirectional;

        public TextSelection(int baseOffset, int extentOffset, TextAffinity affinity = TextAffinity.downstream,
            bool isDirectional = false)
            : base(baseOffset < extentOffset ? baseOffset : extentOffset, baseOffset < extentOffset ? extentOffset : baseOffset)
        {
            this.baseOffset = baseOffset;
            this.extentOffset = extentOffset;
            this.affinity = affinity;
            this.isDirectional = isDirectional;
        }

        public static TextSelection collapsed(int offset, TextAffinity affinity = TextAffinity.downstream)
        {
            return new TextSelection(offset, offset, affinity);
        }

        public static TextSelection fromPosition(TextPosition position)
        {
            return collapsed(position.offset, position.affinity);
        }

        /// <summary>
        /// Affinity and isDirectional are left out here, though the real TextSelection prints them
        /// too.
        /// </summary>
        public override string ToString()
        {
            return "TextSelection(baseOffset: " + baseOffset + ", extentOffset: " + extentOffset + ")";
        }
    }

    public class TextEditingValue
    {
        public static readonly TextEditingValue empty = new TextEditingValue();

        public readonly string text;
        public readonly TextSelection selection;
        public readonly TextRange composing;

        public TextEditingValue(string text = "", TextSelection selection = null, TextRange composing = null)
        {
            this.text = text ?? "";
            this.selection = selection ?? TextSelection.collapsed(-1);
            this.composing = composing ?? TextRange.empty;
        }

        public TextEditingValue copyWith(string text = null, TextSelection selection = null, TextRange composing = null)
        {
            return new TextEditingValue(text ?? this.text, selection ?? this.selection, composing ?? this.composing);
        }
    }
}
