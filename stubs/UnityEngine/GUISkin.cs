// Stand-in for UnityEngine.GUISkin (Unity engine, immediate-mode GUI): the styles of the GUI controls.
namespace UnityEngine
{
    public class GUISkin : ScriptableObject
    {
        public GUIStyle box { get; set; } = new GUIStyle();
    }
}
