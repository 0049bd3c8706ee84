// Stand-in for Unity Post-Processing v2: PostProcessEffectSettings, the base of an effect's settings asset.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    [Serializable]
    public class PostProcessEffectSettings : ScriptableObject
    {
        public bool active = true;
        public BoolParameter enabled = new BoolParameter { overrideState = true, value = false };
    }
}
