// Stand-in for UnityEngine.DisallowMultipleComponent (Unity engine): an editor/serialization marker.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DisallowMultipleComponent : Attribute
    {
    }
}
