// Stand-in for the [Hotfix] marker (hot-fix tooling): marks a class whose methods the hot-fix
// injector may patch. It changes nothing at run time.
using System;

namespace IFix
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class HotfixAttribute : Attribute
    {
    }
}
