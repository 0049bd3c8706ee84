// Stand-in for UnityEngine.ExecuteInEditMode (Unity engine): an editor/serialization marker.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}
