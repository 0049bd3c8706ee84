// Stand-in for the Unity.UIWidgets.service keyboard settings (TextInputAction, TextCapitalization,
// TextInputType, Brightness) and the input formatter base.
namespace Unity.UIWidgets.service
{
    public enum TextInputAction
    {
        none,
        unspecified,
        done,
        go,
        search,
        send,
        next,
        previous,
        continueAction,
        join,
        route,
        emergencyCall,
        newline,
    }

    public enum TextCapitalization
    {
        words,
        sentences,
        characters,
        none,
    }

    public enum Brightness
    {
        dark,
        light,
    }

    public class TextInputType
    {
        public static readonly TextInputType text = new TextInputType(0);
        public static readonly TextInputType multiline = new TextInputType(1);
        public static readonly TextInputType number = new TextInputType(2);

        public readonly int index;

        TextInputType(int index)
        {
            this.index = index;
        }
    }

    public abstract class TextInputFormatter
    {
        public abstract TextEditingValue formatEditUpdate(TextEditingValue oldValue, TextEditingValue newValue);
    }
}
