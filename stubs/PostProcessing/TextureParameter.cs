// Stand-in for Unity Post-Processing v2: TextureParameter.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public sealed class TextureParameter : ParameterOverride<Texture>
    {
    }
}
