// Stand-in for UnityEngine.DefaultExecutionOrder (Unity engine): the player loop runs lower orders first.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultExecutionOrder : Attribute
    {
        public int order { get; }

        public DefaultExecutionOrder(int order) { this.order = order; }
    }
}
