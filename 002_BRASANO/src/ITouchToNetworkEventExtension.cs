/*
 * Declares troop commands keyed on IUnit: move to a Vector3 hit position, return, attack, defend
 * or follow a target unit, go idle, or bring a scout back.
 */
using BRASANO.Game.Map;
using UnityEngine;

public interface ITouchToNetworkEventExtension 
{
    void MoveTroopTo(IUnit startUnit, Vector3 hitPos);
    void ReturnTroop(IUnit startUnit);
    void TroopAttack(IUnit startUnit, IUnit targetUnit);
    void TroopDefend(IUnit startUnit, IUnit targetUnit);
    void TroopFollow(IUnit startUnit, IUnit targetUnit);
    void TroopIdle(IUnit unit);
    void ScoutBack(IUnit unit);
}
