// Stand-in for UnityEngine.TrailRenderer: holds whether it emits; nothing is drawn.
namespace UnityEngine
{
    public sealed class TrailRenderer : Renderer
    {
        public bool emitting { get; set; } = true;
    }
}
