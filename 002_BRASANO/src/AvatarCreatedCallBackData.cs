/*
 * Carries an avatar's unit data, creation id and index to a performance-process callback.
 */
using System;
using UnityEngine;

public struct AvatarCreatedCallBackData : IPerformanceProcessCallBackData
{
    public AvatarUnitData AvatarUnitData;
    public ulong CreateId;
    public int Index;
}
