// Stand-in for InjectFix's IFix.Core.IDTag attribute: the id IFix gave an injected member.
using System;

namespace IFix.Core
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class IDTagAttribute : Attribute
    {
        public int ID { get; }

        public IDTagAttribute(int id)
        {
            ID = id;
        }
    }
}
