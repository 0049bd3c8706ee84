// Stand-in for UnityEngine.Keyframe: one key of an AnimationCurve (time, value, tangents).
namespace UnityEngine
{
    /// <summary>
    /// Has no tangent weights or weightedMode, unlike Unity's Keyframe.
    /// </summary>
    [System.Serializable]
    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;

        public Keyframe(float time, float value) : this(time, value, 0f, 0f)
        {
        }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }
    }
}
