// Stand-in for UnityEngine.CreateAssetMenuAttribute (Unity engine): an editor/serialization marker, kept for reflection.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
        public string fileName { get; set; }
        public int order { get; set; }
    }
}
