// Stand-in for UnityEngine.AnimationClip (Unity engine): a clip's length, settings and events; no curves are played.
namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; set; }
        public float frameRate { get; set; } = 60f;
        public bool legacy { get; set; }
        public WrapMode wrapMode { get; set; }
        public bool isLooping => wrapMode == WrapMode.Loop;
        public bool empty => length <= 0f;
        public Bounds localBounds { get; set; }
        public AnimationEvent[] events { get; set; } = new AnimationEvent[0];
        public void SampleAnimation(GameObject go, float time) { }
    }
}
