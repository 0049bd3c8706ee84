// Stand-in for UnityEngine.HelpURLAttribute (Unity engine): an editor/serialization marker, kept for reflection.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HelpURLAttribute : Attribute
    {
        public string URL { get; }

        public HelpURLAttribute(string url) { URL = url; }
    }
}
