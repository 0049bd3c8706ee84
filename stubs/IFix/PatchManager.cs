// Stand-in for InjectFix's IFix.Core.PatchManager, which loads a patch (the IL of fixed methods) and
// points the injected methods at it. This stand-in runs no patch IL: Load gives back a virtual machine
// and registers no method with WrappersManagerImpl, so no method counts as patched and the game's own
// code runs.
using System.IO;

namespace IFix.Core
{
    public static class PatchManager
    {
        public static VirtualMachine Load(Stream stream, bool checkNew = true)
        {
            return new VirtualMachine();
        }
    }
}
