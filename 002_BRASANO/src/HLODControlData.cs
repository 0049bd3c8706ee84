/*
 * Serializable pairing of one HLOD level with a start and end camera height.
 */
using System;
using UnityEngine;

[Serializable]
public class HLODControlData
{
    public HLODLevel LODLevel;
    public int CamStartHeight;
    public int CamEndHeight;
}
