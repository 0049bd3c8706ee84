// Stand-in for UnityEngine.HideInInspector (Unity engine): an editor/serialization marker.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }
}
