// Stand-in for Unity Post-Processing v2: FloatParameter.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public sealed class FloatParameter : ParameterOverride<float>
    {
    }
}
