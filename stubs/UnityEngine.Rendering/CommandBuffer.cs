// Stand-in for UnityEngine.Rendering.CommandBuffer: records the blits asked of it; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    /// <summary>
    /// Unity's CommandBuffer has no blits list, while this one only records the calls.
    /// </summary>
    public class CommandBuffer
    {
        public struct BlitCommand
        {
            public RenderTargetIdentifier source;
            public RenderTargetIdentifier destination;
            public Material material;
            public int pass;
        }

        public List<BlitCommand> blits { get; } = new List<BlitCommand>();

        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat, int pass)
        {
            blits.Add(new BlitCommand { source = source, destination = dest, material = mat, pass = pass });
        }
    }
}
