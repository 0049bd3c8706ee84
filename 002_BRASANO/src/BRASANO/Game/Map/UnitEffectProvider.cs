/*
 * Supplies unit data to effect controllers: an enemy flag from the unit's relation, the unit's
 * transform, its current target's transform, and HLOD levels for the unit and for its effects.
 * Subclasses choose the two HLOD group types.
 */
using UnityEngine;
using Main;

namespace BRASANO.Game.Map
{
    public abstract class UnitEffectProvider : IUnitEffectProvider
    {
        /// <summary>
        /// Any relation other than Self counts as enemy.
        /// </summary>
        public bool IsEnemy => _unit.IInfo.Relation != UnitRelationType.Self;

        /// <summary>
        /// Captured in SetUnit. A later change of the unit's Transform is not seen until SetUnit is
        /// called again.
        /// </summary>
        public Transform SelfTransform { get; private set; }

        /// <summary>
        /// Null when the unit has no target.
        /// </summary>
        public Transform TargetTransform => _unit.Target?.Transform;

        public abstract HLODGroupType SelfHLODGroupType { get; }

        public HLODLevel SelfHLODLevel => GetHLODGroupCurLevel(SelfHLODGroupType);

        public abstract HLODGroupType EffectHLODGroupType { get; }

        public int EffectHLODLevel => GetHLODGroupCurLevel(EffectHLODGroupType).ToInt();

        public UnitEffectProvider(IUnit unit)
        {
            SetUnit(unit);
        }

        protected void SetUnit(IUnit unit)
        {
            _unit = unit;
            SelfTransform = _unit.Transform;
        }

        public bool TryGetUnitTransform(ulong unitId, out Transform unitTransform)
        {
            return _unit.TryGetUnitTransform(unitId, out unitTransform);
        }

        /// <summary>
        /// Falls back to NoLOD when there is no HLOD element or the group reports no current level,
        /// which makes the base controller stop effects.
        /// </summary>
        private HLODLevel GetHLODGroupCurLevel(HLODGroupType groupType)
        {
            HLODElement hlodElement = _unit.HLODElement;
            if (hlodElement == null || !hlodElement.TryGetGroupCurHLODLevel(groupType, out HLODLevel level))
            {
                return HLODLevel.NoLOD;
            }

            return level;
        }

        private IUnit _unit;
    }
}
