// Stand-in for UnityEngine.CameraClearFlags (Unity engine): the enum the Camera stand-in uses.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4
    }
}
