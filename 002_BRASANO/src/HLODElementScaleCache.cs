/*
 * Captures a transform and its local scale at construction, tagged with an HLOD group type and
 * level.
 */
using UnityEngine;

public struct HLODElementScaleCache
{
    public HLODLevel Level;
    public HLODGroupType GroupType;
    public Transform Trans;
    public Vector3 Scale;

    public HLODElementScaleCache(HLODGroupType groupType, HLODLevel level, Transform trans)
    {
        GroupType = groupType;
        Level = level;
        Trans = trans;
        Scale = trans.localScale;
    }
}
