/*
 * Holds knock-back tuning values and turns them into a launch force for a hit target.
 * EditorKnockData is a serializable set of values that Update copies field by field. KnockData
 * adds a ground-plane anchor, derived from the attacker and target positions.
 * GenerateOffsetedForce then builds a randomized force pointing away from that anchor, scaled for
 * large and medium targets by KnockManager's global settings. Set the anchor through a
 * position-taking Update before generating forces.
 */
using System;
using Google.Protobuf.Collections;
using Main.Game.Common;
using UnityEngine;

[Serializable]
public class EditorKnockData
{
    public bool DoKnock;
    public float TimeToKnock = 0.5f;

    public Vector3 Force = new Vector3(20, 30, 0);
    public Vector3 Acceleration = Vector3.zero;//只會有Y軸值
    public Vector3 Attenuation = new Vector3(0.5f, 0.5f, 0.5f);
    public Vector3 RandomFactor = new Vector3(0.5f, 0.5f, 0f);
    public float Anchor;
    public float AirResistance;
    public int BounceTimes = 1;
    public bool AnchorOnEnemy = true;//重心是設在被打的角色身上還是施打方的角色身上

    //特效播放速度
    public float PlayingSpeed = 1f;

    public EditorKnockData()
    {
    }
    /// <summary>
    /// Goes through Update, so it copies exactly the fields Update copies.
    /// </summary>
    public EditorKnockData(EditorKnockData data)
    {
        Update(data);
    }

    public void Update(EditorKnockData data)
    {
        DoKnock = data.DoKnock;
        Anchor = data.Anchor;
        TimeToKnock = data.TimeToKnock;
        Force = data.Force;
        Acceleration = data.Acceleration;
        Attenuation = data.Attenuation;
        RandomFactor = data.RandomFactor;
        AirResistance = data.AirResistance;
        BounceTimes = data.BounceTimes;
        AnchorOnEnemy = data.AnchorOnEnemy;
        PlayingSpeed = data.PlayingSpeed;
    }
}

public class KnockData : EditorKnockData
{
    //起始時間
    public float StartTime;
    public Vector3 AnchorPosition { get; protected set; }

    [IFix.Core.IDTag(0)]
    public void Update(EditorKnockData knockData,
                       Vector3 selfPosition,
                       Vector3 enemyPosition)
    {
        // Both positions are value copies, so zeroing y only flattens the local math onto the
        // ground plane; the direction and anchor ignore height.
        selfPosition.y = enemyPosition.y = 0;
        base.Update(knockData);
        // The anchor sits Anchor units along the attacker-to-target direction past the chosen
        // character: with self at the origin, enemy at (5,0,0) and Anchor 2, anchoring on the
        // enemy gives (7,0,0).
        Vector3 tdirection = (enemyPosition - selfPosition).normalized;
        if (AnchorOnEnemy)
        {
            AnchorPosition = enemyPosition + tdirection * Anchor;
        }
        else
        {
            AnchorPosition = selfPosition + tdirection * Anchor;
        }
    }

    /// <summary>
    /// Recomputes only the anchor from new positions, keeping the current Anchor and AnchorOnEnemy
    /// settings.
    /// </summary>
    [IFix.Core.IDTag(1)]
    public void Update(Vector3 selfPosition, Vector3 enemyPosition)
    {
        selfPosition.y = enemyPosition.y = 0;
        Vector3 tdirection = (enemyPosition - selfPosition).normalized;
        if (AnchorOnEnemy)
        {
            AnchorPosition = enemyPosition + tdirection * Anchor;
        }else
        {
            AnchorPosition = selfPosition + tdirection * Anchor;
        }
    }

    /// <summary>
    /// Copies the settings and the anchor that was already computed; StartTime is not copied.
    /// </summary>
    [IFix.Core.IDTag(2)]
    public void Update(KnockData data)
    {
        base.Update(data);
        AnchorPosition = data.AnchorPosition;
    }

    public Vector3 GenerateOffsetedForce(Vector3 position,CommonDefine.AvatarSizeType objectType)
    {
        position.y = 0;
        // This is the horizontal push direction from the anchor to the target. If the two
        // coincide, Unity's normalized returns zero and only the vertical part of the force
        // remains.
        Vector3 Direction = (position - AnchorPosition).normalized;
        Vector3 side = Vector3.Cross(Direction, Vector3.up).normalized;

        // Each component varies by up to its RandomFactor fraction. With the defaults Force
        // (20,30,0) and RandomFactor (0.5,0.5,0), x falls in 10..30, y in 15..45 and z is 0.
        Vector3 randomoffset = new Vector3(Force.x * UnityEngine.Random.Range(-RandomFactor.x, RandomFactor.x), Force.y * UnityEngine.Random.Range(-RandomFactor.y, RandomFactor.y), 40 * UnityEngine.Random.Range(-RandomFactor.z, RandomFactor.z));
        Vector3 OffsetedForce = Force + randomoffset;
        // Remaps the local force so that x pushes away from the anchor, y points upward and z
        // points sideways along the horizontal perpendicular.
        OffsetedForce = OffsetedForce.x * Direction + OffsetedForce.y * Vector3.up + OffsetedForce.z * side;

        // Large and medium targets are scaled by their attenuation vectors, with the sideways part
        // using the x factor; other sizes keep the full force.
        if (objectType==CommonDefine.AvatarSizeType.Large)
        {
            OffsetedForce.Set(OffsetedForce.x * KnockManager.GlobalSettingData.LargeObjectForceAttenuation.x,
                                OffsetedForce.y * KnockManager.GlobalSettingData.LargeObjectForceAttenuation.y,
                                OffsetedForce.z * KnockManager.GlobalSettingData.LargeObjectForceAttenuation.x);
        }
        else if (objectType == CommonDefine.AvatarSizeType.Medium)
        {
            OffsetedForce.Set(OffsetedForce.x * KnockManager.GlobalSettingData.MediumObjectForceAttenuation.x,
                                OffsetedForce.y * KnockManager.GlobalSettingData.MediumObjectForceAttenuation.y,
                                OffsetedForce.z * KnockManager.GlobalSettingData.MediumObjectForceAttenuation.x);
        }
            return OffsetedForce;
    }
}
