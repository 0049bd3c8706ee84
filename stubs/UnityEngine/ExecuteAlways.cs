// Stand-in for UnityEngine.ExecuteAlways (Unity engine): an editor/serialization marker.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteAlways : Attribute
    {
    }
}
