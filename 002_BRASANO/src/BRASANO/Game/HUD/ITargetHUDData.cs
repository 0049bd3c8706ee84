/*
 * Holds whether a target is being attacked, and that target's position.
 */
using UnityEngine;

namespace BRASANO.Game.HUD
{
    public interface ITargetHUDData
    {
        bool IsAttackingTarget { get; set; }
        Vector3 TargetPosition { get; set; }
    }
}
