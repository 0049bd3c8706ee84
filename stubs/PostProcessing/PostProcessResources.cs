// Stand-in for Unity Post-Processing v2: PostProcessResources, the shaders and textures asset a layer renders with.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessResources : ScriptableObject
    {
    }
}
