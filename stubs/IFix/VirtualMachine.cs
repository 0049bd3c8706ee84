// Stand-in for InjectFix's IFix.Core.VirtualMachine, the interpreter that runs the IL of a loaded patch.
// This stand-in interprets no IL: its PatchManager registers no patched method, so nothing calls
// into a VirtualMachine (WrappersManagerImpl.IsPatched stays false), and a call that does fails plainly.
using System;

namespace IFix.Core
{
    public class VirtualMachine
    {
        /// <summary>Runs the patch method methodIndex on self with args.</summary>
        public object Execute(int methodIndex, object self, params object[] args)
        {
            throw new NotSupportedException("the IFix stand-in runs no patch IL (method " + methodIndex + ")");
        }
    }
}
