// Stand-in for Unity Post-Processing v2: ParameterOverride<T>, an effect setting's value and whether it overrides.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public class ParameterOverride<T>
    {
        public bool overrideState;
        public T value;

        public static implicit operator T(ParameterOverride<T> prop) => prop.value;
    }
}
