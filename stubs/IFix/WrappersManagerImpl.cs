// Stand-in for the InjectFix (IFix) runtime's WrappersManagerImpl: the methods that IFix injected
// into the game ask IsPatched(id) and, when a loaded patch holds that id, call it through GetPatch(id).
using System.Collections.Generic;

namespace IFix
{
    public static class WrappersManagerImpl
    {
        // Filled by a patch loader; PatchManager.Load runs no patch IL, so it registers none.
        static readonly Dictionary<int, object> patches = new Dictionary<int, object>();

        public static bool IsPatched(int id)
        {
            return patches.ContainsKey(id);
        }

        // The injected calls name generated wrappers (__Gen_Wrap_N) of the patch object: bound at run time.
        public static dynamic GetPatch(int id)
        {
            return patches[id];
        }
    }
}
