// Stand-in for Unity Post-Processing v2: PostProcessVolume, which applies a profile (everywhere when global).
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessVolume : MonoBehaviour
    {
        public bool isGlobal;
        public PostProcessProfile profile { get; set; }
    }
}
