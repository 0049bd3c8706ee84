using UnityEngine;

/// <summary>
/// One emission of a map particle effect (dust behind a moving army ...): which effect and where.
/// EffectSystem hands these out by effect name and kind; the unit sets the position and emits it.
/// </summary>
public class MapParticleEmitData
{
    public string EffectName { get; private set; }

    public Main.Game.Common.CommonDefine.MapParticleType ParticleType { get; private set; }

    public Vector3 EmitPosition { get; private set; }

    public MapParticleEmitData(string effectName, Main.Game.Common.CommonDefine.MapParticleType particleType)
    {
        EffectName = effectName;
        ParticleType = particleType;
    }

    public void SetEmitPosition(Vector3 position)
    {
        EmitPosition = position;
    }
}

/// <summary>
/// Emission of the blood effect of a fighting army: between the army and its target, scaled by how
/// many soldiers are shown, and on water for boats.
/// </summary>
public class BloodParticleEmitData : MapParticleEmitData
{
    public Transform SelfTransform { get; private set; }

    public Transform TargetTransform { get; private set; }

    public float SoldierCountPercent { get; private set; }

    public bool IsBoat { get; private set; }

    public BloodParticleEmitData(string effectName) : base(effectName, Main.Game.Common.CommonDefine.MapParticleType.Blood)
    {
    }

    public void SetTransform(Transform self, Transform target)
    {
        SelfTransform = self;
        TargetTransform = target;
        if (self != null)
        {
            SetEmitPosition(target != null ? (self.position + target.position) * 0.5f : self.position);
        }
    }

    public void SetSoldierCountPercent(float percent)
    {
        SoldierCountPercent = percent;
    }

    public void SetIsBoat(bool isBoat)
    {
        IsBoat = isBoat;
    }
}
