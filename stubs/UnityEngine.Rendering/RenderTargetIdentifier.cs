// Stand-in for UnityEngine.Rendering.RenderTargetIdentifier: names a texture to render from or into.
namespace UnityEngine.Rendering
{
    public struct RenderTargetIdentifier
    {
        public Texture texture { get; }

        public RenderTargetIdentifier(Texture texture)
        {
            this.texture = texture;
        }

        public static implicit operator RenderTargetIdentifier(Texture texture) => new RenderTargetIdentifier(texture);
    }
}
