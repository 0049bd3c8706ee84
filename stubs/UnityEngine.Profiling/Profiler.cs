// Stand-in for UnityEngine.Profiling.Profiler (Unity engine): the memory figures, from the .NET
// runtime's own heap.
using System;

namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static long GetTotalAllocatedMemoryLong() => GC.GetTotalMemory(false);

        public static long GetTotalReservedMemoryLong() => GC.GetGCMemoryInfo().TotalCommittedBytes;

        public static long GetTotalUnusedReservedMemoryLong() =>
            Math.Max(0, GetTotalReservedMemoryLong() - GetTotalAllocatedMemoryLong());

        public static long GetMonoHeapSizeLong() => GC.GetGCMemoryInfo().HeapSizeBytes;

        public static long GetMonoUsedSizeLong() => GC.GetTotalMemory(false);
    }
}
