// Stand-in for UnityEngine.ContextMenuItemAttribute (Unity engine): an editor/serialization marker, kept for reflection.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class ContextMenuItemAttribute : PropertyAttribute
    {
        public readonly string name;
        public readonly string function;

        public ContextMenuItemAttribute(string name, string function) { this.name = name; this.function = function; }
    }
}
