// Stand-in for UnityEngine.Scripting.GarbageCollector (Unity engine): the GC mode switch. .NET's
// collector cannot be stopped for good; Disabled asks it for a no-GC region where it can.
using System;
using System.Runtime;

namespace UnityEngine.Scripting
{
    public static class GarbageCollector
    {
        public enum Mode
        {
            Disabled = 0,
            Enabled = 1,
            Manual = 2,
        }

        private static Mode s_Mode = Mode.Enabled;

        public static Mode GCMode
        {
            get => s_Mode;
            set
            {
                if (value == s_Mode)
                {
                    return;
                }

                if (s_Mode != Mode.Enabled && GCSettings.LatencyMode == GCLatencyMode.NoGCRegion)
                {
                    GC.EndNoGCRegion();
                }

                s_Mode = value;
                if (value != Mode.Enabled)
                {
                    try
                    {
                        GC.TryStartNoGCRegion(16 * 1024 * 1024);
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }
    }
}
