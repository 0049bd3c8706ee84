// Stand-in for InjectFix's IFix.Core.IDTag attribute: the id IFix gave an injected member.
using System;

namespace IFix.Core
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class IDTag : Attribute
    {
        public int ID { get; }

        public IDTag(int id)
        {
            ID = id;
        }
    }
}
