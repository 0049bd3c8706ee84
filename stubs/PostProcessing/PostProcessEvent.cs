// Stand-in for Unity Post-Processing v2: PostProcessEvent, where in the camera's rendering an effect runs.
namespace UnityEngine.Rendering.PostProcessing
{
    public enum PostProcessEvent
    {
        BeforeTransparent = 0,
        BeforeStack = 1,
        AfterStack = 2
    }
}
