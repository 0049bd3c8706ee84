// Stand-in for the Unity.UIWidgets.ui callback delegates (VoidCallback, ValueChanged<T>, ...).
namespace Unity.UIWidgets.ui
{
    public delegate void VoidCallback();

    public delegate void ValueChanged<in T>(T value);

    public delegate void ValueSetter<in T>(T value);

    public delegate T ValueGetter<out T>();
}
