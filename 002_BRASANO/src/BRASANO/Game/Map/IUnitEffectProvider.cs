using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// These are the values an effect player needs; transforms are fetched fresh each time.
    /// </summary>
    public interface IUnitEffectProvider
    {
        /// <summary>
        /// 是否敌方
        /// </summary>
        public bool IsEnemy { get; }

        /// <summary>
        /// 自身，每次调用返回可能不同
        /// </summary>
        public Transform SelfTransform { get; }

        /// <summary>
        /// 目标，每次调用返回可能不同
        /// </summary>
        public Transform TargetTransform { get; }

        /// <summary>
        /// 自己的Level
        /// </summary>
        public HLODLevel SelfHLODLevel { get; }

        /// <summary>
        /// 需要渲染的Level
        /// </summary>
        public int EffectHLODLevel { get; }

        /// <summary>
        /// This fails when unitId cannot be resolved.
        /// </summary>
        bool TryGetUnitTransform(ulong unitId, out Transform unitTransform);

    }
}
