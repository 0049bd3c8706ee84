// Stand-in for UnityEngine.DelayedAttribute (Unity engine): an editor/serialization marker.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class DelayedAttribute : PropertyAttribute
    {
    }
}
