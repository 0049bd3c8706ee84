/*
 * Holds whether the unit is under attack, and the attacker's position.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public interface IUnderAttackHUDData
    {
        bool IsUnderAttack { get; set; }
        Vector3 AttackerPosition { get; set; }
    }
}
