// Stand-in for the Unity.UIWidgets.ui callback delegates (VoidCallback, ValueChanged<T>, ...).
namespace Unity.UIWidgets.ui
{
    public delegate void VoidCallback();

    public delegate void ValueChanged<in T>(T value);

    public delegate void ValueSetter<in T>(T value);

    public delegate T ValueGetter<out T>();
}

namespace Unity.UIWidgets.ui
{
    /// <summary>
    /// Stand-in for Unity.UIWidgets.ui.Window: the window a widget tree runs in. Work done inside
    /// getScope() runs with this window as the current one.
    /// </summary>
    public class Window
    {
        public static Window instance { get; private set; }

        public System.IDisposable getScope()
        {
            return new WindowScope(this);
        }

        sealed class WindowScope : System.IDisposable
        {
            readonly Window _previous;

            public WindowScope(Window window)
            {
                _previous = instance;
                instance = window;
            }

            public void Dispose()
            {
                instance = _previous;
            }
        }
    }
}
