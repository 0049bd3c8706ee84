// Stand-in for Unity Post-Processing v2: PostProcessRenderContext, what a renderer draws from and into.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessRenderContext
    {
        public CommandBuffer command { get; set; }
        public RenderTargetIdentifier source { get; set; }
        public RenderTargetIdentifier destination { get; set; }
        public RenderTextureFormat sourceFormat { get; set; }
        public int width { get; set; }
        public int height { get; set; }
    }
}
