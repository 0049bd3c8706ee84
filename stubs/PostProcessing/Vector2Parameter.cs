// Stand-in for Unity Post-Processing v2: Vector2Parameter.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public sealed class Vector2Parameter : ParameterOverride<Vector2>
    {
    }
}
