/*
 * Receives HLOD level changes per group type and scale-factor changes, and exposes an Enable flag.
 */
using UnityEngine;


public interface IHLODEventExtensionReceiver
{
    bool Enable { get; }
    void OnHLODLevelChange(HLODGroupType group, HLODLevel level);
    void OnHLODScaleChange(float scaleFactor);
}
