/*
 * Effect names for a castle: teleport start and end, upgrade, and a list of combustion effects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BRASANO.Game.Map
{
    public interface ICastleBuildingEffectProvider : IUnitEffectProvider
    {
        string TeleportationStartEffect { get; }
        string TeleportationEndEffect { get; }
        string UpgradeEffect { get; }
        List<string> CombustionEffects { get; }
    }
}
