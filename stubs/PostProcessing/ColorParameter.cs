// Stand-in for Unity Post-Processing v2: ColorParameter.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public sealed class ColorParameter : ParameterOverride<Color>
    {
    }
}
