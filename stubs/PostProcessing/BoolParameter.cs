// Stand-in for Unity Post-Processing v2: BoolParameter.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public sealed class BoolParameter : ParameterOverride<bool>
    {
    }
}
