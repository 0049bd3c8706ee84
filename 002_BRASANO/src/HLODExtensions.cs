/*
 * Maps HLOD levels to integers: LOD0 to LOD2 become 0 to 2, NoLOD becomes -1, and any other value
 * falls through to -2.
 */
using UnityEngine;

public static class HLODExtensions
{
    public static int ToInt(this HLODLevel level)
    {
        switch (level)
        {
            case HLODLevel.LOD0:
                return 0;
            case HLODLevel.LOD1:
                return 1;
            case HLODLevel.LOD2:
                return 2;
            case HLODLevel.NoLOD:
                return -1;
        }
        return -2;
    }
}
