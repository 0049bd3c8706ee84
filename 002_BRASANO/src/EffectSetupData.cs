/*
 * Holds the parameters for one effect spawn request in a reusable object that is built only
 * through a static factory and reset with Clear. Callers fill it through setter methods. The
 * position and rotation setters also record, in a bit-flag field, which local or world values were
 * supplied, so readers can test them with IsPosAndRotSet before use. SetToFaceTarget and
 * RecordRequestStartTime check their input and throw when it is invalid.
 */
using System;
using UnityEngine;
using GameEngine.Data;
using GameEngine.Data.Client;

/// <summary>
/// 特效設置數據
/// 此數據物件用於在生成特效時，記錄生成特效時需要的數據
/// 主要是為了區分要求生成特效時不需要那麼多參數
/// </summary>
public class EffectSetupData
{
    #region 資料存取

    /// <summary>
    /// 發起特效的實體的 Transform。
    /// </summary>
    public Transform SelfTransform { get; private set; }

    /// <summary>
    /// 特效目標的 Transform。
    /// </summary>
    public Transform TargetTransform { get; private set; }

    /// <summary>
    /// 特效目標是否為敵人。
    /// </summary>
    public bool IsEnemy { get; private set; }

    /// <summary>
    /// 特效是否朝向目標。
    /// </summary>
    public bool ToFaceTarget { get; private set; }

    /// <summary>
    /// LOD 層級。
    /// </summary>
    public int LODLevel { get; private set; }

    /// <summary>
    /// 技能區域類型
    /// </summary>
    public SkillAreaSource SkillAreaData { get; private set; }

    /// <summary>
    /// 座標旋轉是否為外部傳入
    /// </summary>
    public PosAndRotSetFlag PosAndRotSetStatus { get; private set; }

    /// <summary>
    /// 本地空間下的位置
    /// </summary>
    public Vector3 LocalPosition { get; private set; }

    /// <summary>
    /// 本地空間下的旋轉
    /// </summary>
    public Quaternion LocalRotation { get; private set; }

    /// <summary>
    /// 世界空間下的位置
    /// </summary>
    public Vector3 WorldPosition { get; private set; }

    /// <summary>
    /// 世界空間下的旋轉
    /// </summary>
    public Quaternion WorldRotation { get; private set; }

    /// <summary>
    /// 發起請求時，當前的時間戳
    /// </summary>
    public float RequestStartTime { get; private set; }

    /// <summary>
    /// 特效播放調整
    /// </summary>
    public EffectSystem.PlayAction PlayAction { get; private set; }
    #endregion



    /// <summary>
    /// The constructor is private, so this factory is the only way to create an instance. A new
    /// object has plain default field values rather than the ones Clear sets, so LODLevel is 0
    /// until Clear runs.
    /// </summary>
    public static EffectSetupData CreateEffectSetupData()
    {
        return new EffectSetupData();
    }

    private EffectSetupData() { }

    /// <summary>
    /// Resets the object for reuse. The four position and rotation values are left as they are, but
    /// setting PosAndRotSetStatus to None makes IsPosAndRotSet report them as unset.
    /// </summary>
    public void Clear()
    {
        SelfTransform = null;
        TargetTransform = null;
        IsEnemy = false;
        ToFaceTarget = false;
        SkillAreaData = null;
        LODLevel = 10;
        PosAndRotSetStatus = PosAndRotSetFlag.None;
        RequestStartTime = 0;
        PlayAction = EffectSystem.PlayAction.Normal;
    }

    #region 設置數據
    public void SetSelfTransform(Transform transform)
    {
        SelfTransform = transform;
    }

    public void SetTargetTransform(Transform transform)
    {
        TargetTransform = transform;
    }

    public void SetIsEnemy(bool isEnemy)
    {
        IsEnemy = isEnemy;
    }

    public void SetToFaceTarget(bool toFaceTarget)
    {
        if(toFaceTarget)
        {
            // SetSelfTransform and SetTargetTransform must be called before SetToFaceTarget(true).
            // Passing false is always accepted and needs neither transform.
            if(SelfTransform == null || TargetTransform == null)
            {
                throw new InvalidOperationException("SelfTransform 或 TargetTransform 未設置，無法要求朝向目標");
            }
        }

        ToFaceTarget = toFaceTarget;
    }

    public void SetLOD(int lodLevel)
    {
        LODLevel = lodLevel;
    }

    public void SetSkillAreaData(SkillAreaSource skillAreaData)
    {
        SkillAreaData = skillAreaData;
    }

    [System.Flags]
    public enum PosAndRotSetFlag
    {
        None = 0,
        /// <summary>
        /// The bits are 1, 2, 4 and 8. The combined values are 3 for local and 12 for world.
        /// </summary>
        LocalPositionSet = 1 << 0,
        LocalRotationSet = 1 << 1,
        LocalPosAndRotSet = LocalPositionSet | LocalRotationSet,
        WorldPositionSet = 1 << 2,
        WorldRotationSet = 1 << 3,
        WorldPosAndRotSet = WorldPositionSet | WorldRotationSet
    }

    public bool IsPosAndRotSet(PosAndRotSetFlag checkFlags)
    {
        // Returns true if any of the requested bits is set, not only when all are set. For
        // example, with only LocalPositionSet (1), checking LocalPosAndRotSet (3) gives 1 & 3 = 1,
        // which is true. Checking None always returns false.
        return (PosAndRotSetStatus & checkFlags) > 0;
    }

    public void SetLocalPosition(Vector3 position)
    {
        LocalPosition = position;
        // The OR keeps the bits set earlier, so the flags build up across setter calls until Clear
        // resets them.
        PosAndRotSetStatus |= PosAndRotSetFlag.LocalPositionSet;
    }

    public void SetLocalRotation(Quaternion rotation)
    {
        LocalRotation = rotation;
        PosAndRotSetStatus |= PosAndRotSetFlag.LocalRotationSet;
    }

    public void SetWorldPosition(Vector3 position)
    {
        WorldPosition = position;
        PosAndRotSetStatus |= PosAndRotSetFlag.WorldPositionSet;
    }

    public void SetWorldRotation(Quaternion rotation)
    {
        WorldRotation = rotation;
        PosAndRotSetStatus |= PosAndRotSetFlag.WorldRotationSet; 
    }

    public void RecordRequestStartTime(float requestStartTime)
    {
        // Zero and negative times are rejected. A RequestStartTime of 0 after Clear therefore
        // means no time has been recorded since the reset.
        if (requestStartTime <= 0)
        {
            throw new ArgumentException("requestStartTime 不能為非正值");
        }

        RequestStartTime = requestStartTime;
    }

    public void SetPlayAction(EffectSystem.PlayAction playAction) 
    {
        PlayAction = playAction;
    }
    #endregion



}
