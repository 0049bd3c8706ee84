/*
 * Read-only values for one unit: id, type, state, relation, world position and radius, and whether
 * it can be knocked back.
 */
using UnityEngine;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// Unit的全局渲染信息
    /// </summary>
    public interface IUnitInfo
    {
        ulong Id { get; }
        UnitType Type { get; }
        UnitStateType State { get; }
        UnitRelationType Relation { get; }
        Vector3 Position { get; }
        float Radius { get; }
        /// <summary>
        /// 是否可击飞
        /// </summary>
        bool Knockable { get; }
    }
}
