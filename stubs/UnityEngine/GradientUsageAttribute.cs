// Stand-in for UnityEngine.GradientUsageAttribute (Unity engine): an editor/serialization marker, kept for reflection.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class GradientUsageAttribute : PropertyAttribute
    {
        public readonly bool hdr;

        public GradientUsageAttribute(bool hdr) { this.hdr = hdr; }
    }
}
