/*
 * Serializable global knock tuning values with defaults, made up of general values and matching
 * groups for large and medium objects. An instance either keeps those defaults or copies every
 * field from another instance through Update, which the copy constructor also uses.
 */
using UnityEngine;
using BRASANO.Game.Avatar;

[System.Serializable]
public class KnockGlobalSettingData
{
    public float Gravity = 200.0f;
    public Vector2 TimeToBack = new Vector2(0.5f, 1.0f);
    public float BackSpeedScale = 1.0f;
    public bool OnlyKnockDeadSoldier = true;
    public bool EditorOnlyKnockDeadSoldier = false;

    public bool LargeObjectDoNotFly = true;
    public Vector2 LargeObjectForceAttenuation = new Vector2(0.69f, 0.69f);
    public float LargeObjectAirResistance = 2.25f;
    public float LargeObjecctDeadAnimatoinSwitchTime = 0.09f;
    public float LargeObjectRotationAttenuation = 1.0f;

    public bool MediumObjectDoNotFly = true;
    public Vector2 MediumObjectForceAttenuation = new Vector2(0.69f, 0.69f);
    public float MediumObjectAirResistance = 2.25f;
    public float MediumObjecctDeadAnimatoinSwitchTime = 0.09f;
    public float MediumObjectRotationAttenuation = 1.0f;

    /// <summary>
    /// Leaves every field at its declared default, for example Gravity 200 and TimeToBack (0.5,
    /// 1.0).
    /// </summary>
    public KnockGlobalSettingData()
    {
    }

    /// <summary>
    /// Starts from the defaults and then overwrites every field through Update, so no default
    /// survives.
    /// </summary>
    public KnockGlobalSettingData(KnockGlobalSettingData data)
    {
        Update(data);
    }

    /// <summary>
    /// Copies field by field; all fields are floats, bools or Vector2 values, so the result shares
    /// no state with the source. A null source throws when its first field is read, after nothing
    /// has been changed.
    /// </summary>
    public void Update(KnockGlobalSettingData data)
    {
        Gravity = data.Gravity;
        TimeToBack = data.TimeToBack;
        BackSpeedScale = data.BackSpeedScale;
        OnlyKnockDeadSoldier = data.OnlyKnockDeadSoldier;
        EditorOnlyKnockDeadSoldier = data.EditorOnlyKnockDeadSoldier;

        LargeObjectDoNotFly = data.LargeObjectDoNotFly;
        LargeObjectForceAttenuation = data.LargeObjectForceAttenuation;
        LargeObjectAirResistance = data.LargeObjectAirResistance;
        LargeObjecctDeadAnimatoinSwitchTime = data.LargeObjecctDeadAnimatoinSwitchTime;
        LargeObjectRotationAttenuation = data.LargeObjectRotationAttenuation;

        MediumObjectDoNotFly = data.MediumObjectDoNotFly;
        MediumObjectForceAttenuation = data.MediumObjectForceAttenuation;
        MediumObjectAirResistance = data.MediumObjectAirResistance;
        MediumObjecctDeadAnimatoinSwitchTime = data.MediumObjecctDeadAnimatoinSwitchTime;
        MediumObjectRotationAttenuation = data.MediumObjectRotationAttenuation;
    }
}
