// Stand-in for the [Hotfix] marker of the IFix runtime (namespace IFix): it marks a class whose
// methods a patch may replace. This stand-in loads no patch, so nothing reads it at run time.
using System;

namespace IFix
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class HotfixAttribute : Attribute
    {
    }
}
