// Stand-in for Unity.UIWidgets.ui.MathUtils: the float helpers the widgets call.
namespace Unity.UIWidgets.ui
{
    public static class MathUtils
    {
        public static float abs(this float a)
        {
            return System.Math.Abs(a);
        }

        public static float clamp(this float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }
}
