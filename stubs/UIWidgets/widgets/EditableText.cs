// Stand-in for the Unity.UIWidgets.widgets text input pieces (TextEditingController, FocusNode,
// EditableText, TextSelectionControls): a controller holds its text and selection and tells its
// listeners when they change; a focus node knows whether it has focus; an EditableText holds its
// settings and callbacks and can be handed typed text. No keyboard is opened.
using System.Collections.Generic;
using Unity.UIWidgets.foundation;
using Unity.UIWidgets.gestures;
using Unity.UIWidgets.painting;
using Unity.UIWidgets.rendering;
using Unity.UIWidgets.service;
using Unity.UIWidgets.ui;

namespace Unity.UIWidgets.widgets
{
    public delegate void SelectionChangedCallback(TextSelection selection, SelectionChangedCause cause);

    public class TextEditingController : ValueNotifier<TextEditingValue>
    {
        public TextEditingController(string text = null)
            : base(text == null ? TextEditingValue.empty : new TextEditingValue(text: text))
        {
        }

        TextEditingController(TextEditingValue value) : base(value ?? TextEditingValue.empty)
        {
        }

        public static TextEditingController fromValue(TextEditingValue value)
        {
            return new TextEditingController(value);
        }

        public string text
        {
            get { return value.text; }
            set { this.value = this.value.copyWith(text: value, selection: TextSelection.collapsed(-1), composing: TextRange.empty); }
        }

        public TextSelection selection
        {
            get { return value.selection; }
            set { this.value = this.value.copyWith(selection: value, composing: TextRange.empty); }
        }

        public void clear()
        {
            value = TextEditingValue.empty;
        }

        public void clearComposing()
        {
            value = value.copyWith(composing: TextRange.empty);
        }
    }

    public class FocusNode : ChangeNotifier
    {
        bool _hasFocus;

        public bool hasFocus
        {
            get { return _hasFocus; }
        }

        /// <summary>Gives this node the focus (the library does it through FocusScope.requestFocus).</summary>
        public void requestFocus()
        {
            if (_hasFocus)
                return;
            // Only this node's own flag changes, so another node that has focus keeps it; in the
            // library a node that gains focus takes it from the node that had it.
            _hasFocus = true;
            notifyListeners();
        }

        public void unfocus()
        {
            if (!_hasFocus)
                return;
            _hasFocus = false;
            notifyListeners();
        }
    }

    public abstract class TextSelectionControls
    {
        /// <summary>The captions of the selection toolbar's buttons.</summary>
        public string cutText = "Cut";
        public string copyText = "Copy";
        public string pasteText = "Paste";
        public string selectAllText = "Select all";

        public void SetText(string cut, string copy, string paste, string selectAll)
        {
            cutText = cut;
            copyText = copy;
            pasteText = paste;
            selectAllText = selectAll;
        }
    }

    public class EditableText : Widget
    {
        public readonly TextEditingController controller;
        public readonly FocusNode focusNode;
        public readonly TextStyle style;
        public readonly StrutStyle strutStyle;
        public readonly Color cursorColor;
        public readonly Color backgroundCursorColor;
        public readonly bool obscureText;
        public readonly bool autocorrect;
        public readonly TextAlign textAlign;
        public readonly TextDirection? textDirection;
        public readonly int? maxLines;
        public readonly int? minLines;
        public readonly bool expands;
        public readonly bool autofocus;
        public readonly Color selectionColor;
        public readonly TextSelectionControls selectionControls;
        public readonly TextInputType keyboardType;
        public readonly TextInputAction? textInputAction;
        public readonly TextCapitalization textCapitalization;
        public readonly ValueChanged<string> onChanged;
        public readonly VoidCallback onEditingComplete;
        public readonly ValueChanged<string> onSubmitted;
        public readonly SelectionChangedCallback onSelectionChanged;
        public readonly List<TextInputFormatter> inputFormatters;
        public readonly EdgeInsets scrollPadding;
        public readonly bool unlimitedLength;
        public readonly bool enableInteractiveSelection;
        public readonly float? cursorWidth;
        public readonly bool cursorOpacityAnimates;
        public readonly bool paintCursorAboveText;
        public readonly Brightness? keyboardAppearance;
        public readonly DragStartBehavior dragStartBehavior;
        public readonly bool? unityTouchKeyboard;

        public EditableText(
            TextEditingController controller = null,
            FocusNode focusNode = null,
            TextStyle style = null,
            StrutStyle strutStyle = null,
            Color cursorColor = null,
            Color backgroundCursorColor = null,
            bool obscureText = false,
            bool autocorrect = false,
            TextAlign textAlign = TextAlign.left,
            TextDirection? textDirection = null,
            int? maxLines = 1,
            int? minLines = null,
            bool expands = false,
            bool autofocus = false,
            Color selectionColor = null,
            TextSelectionControls selectionControls = null,
            TextInputType keyboardType = null,
            TextInputAction? textInputAction = null,
            TextCapitalization textCapitalization = TextCapitalization.none,
            ValueChanged<string> onChanged = null,
            VoidCallback onEditingComplete = null,
            ValueChanged<string> onSubmitted = null,
            SelectionChangedCallback onSelectionChanged = null,
            List<TextInputFormatter> inputFormatters = null,
            EdgeInsets scrollPadding = null,
            bool unlimitedLength = false,
            bool enableInteractiveSelection = true,
            float? cursorWidth = 2.0f,
            bool cursorOpacityAnimates = false,
            bool paintCursorAboveText = false,
            Brightness? keyboardAppearance = Brightness.light,
            DragStartBehavior dragStartBehavior = DragStartBehavior.down,
            bool? unityTouchKeyboard = false,
            Key key = null) : base(key)
        {
            // A null controller or focusNode is simply stored, and enterText and performAction
            // then rely on them; the library's EditableText asserts that both are given.
            this.controller = controller;
            this.focusNode = focusNode;
            this.style = style;
            this.strutStyle = strutStyle;
            this.cursorColor = cursorColor;
            this.backgroundCursorColor = backgroundCursorColor;
            this.obscureText = obscureText;
            this.autocorrect = autocorrect;
            this.textAlign = textAlign;
            this.textDirection = textDirection;
            this.maxLines = maxLines;
            this.minLines = minLines;
            this.expands = expands;
            this.autofocus = autofocus;
            this.selectionColor = selectionColor;
            this.selectionControls = selectionControls;
            this.keyboardType = keyboardType ?? (maxLines == 1 ? TextInputType.text : TextInputType.multiline);
            this.textInputAction = textInputAction;
            this.textCapitalization = textCapitalization;
            this.onChanged = onChanged;
            this.onEditingComplete = onEditingComplete;
            this.onSubmitted = onSubmitted;
            this.onSelectionChanged = onSelectionChanged;
            this.inputFormatters = inputFormatters;
            this.scrollPadding = scrollPadding ?? EdgeInsets.all(20.0f);
            this.unlimitedLength = unlimitedLength;
            this.enableInteractiveSelection = enableInteractiveSelection;
            this.cursorWidth = cursorWidth;
            this.cursorOpacityAnimates = cursorOpacityAnimates;
            this.paintCursorAboveText = paintCursorAboveText;
            this.keyboardAppearance = keyboardAppearance;
            this.dragStartBehavior = dragStartBehavior;
            this.unityTouchKeyboard = unityTouchKeyboard;
        }

        internal override void didMount(Element element)
        {
            if (autofocus)
                focusNode?.requestFocus();
        }

        /// <summary>Text typed into the field: formatted, put into the controller, then onChanged.</summary>
        public void enterText(string text)
        {
            // The library has no such method. Here the typed string replaces the whole value with
            // the caret at its end, so entering "hi" gives a caret at 2. Each formatter then sees
            // the controller's old value and the previous formatter's result.
            var newValue = new TextEditingValue(text: text, selection: TextSelection.collapsed(text.Length));
            if (inputFormatters != null)
            {
                foreach (var formatter in inputFormatters)
                    newValue = formatter.formatEditUpdate(controller.value, newValue);
            }
            var changed = controller.text != newValue.text;
            controller.value = newValue;
            onSelectionChanged?.Invoke(newValue.selection, SelectionChangedCause.keyboard);
            if (changed)
                onChanged?.Invoke(newValue.text);
        }

        /// <summary>The keyboard's action key: onEditingComplete (or losing focus), then onSubmitted.</summary>
        public void performAction()
        {
            // Every action is handled alike. Focus is dropped whenever onEditingComplete is unset,
            // and composing is left as it is. The library clears composing in that case and
            // unfocuses only for some actions.
            if (onEditingComplete != null)
                onEditingComplete();
            else
                focusNode?.unfocus();
            onSubmitted?.Invoke(controller.text);
        }
    }
}
