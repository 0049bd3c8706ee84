// Stand-in for Unity Post-Processing v2: IntParameter.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public sealed class IntParameter : ParameterOverride<int>
    {
    }
}
