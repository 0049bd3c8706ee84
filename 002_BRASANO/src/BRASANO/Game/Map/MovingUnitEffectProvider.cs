/*
 * Chooses effect names for a moving unit from its situation. The unit-level move particle depends
 * first on whether the unit is a boat and otherwise on the unit's climate type. The per-avatar
 * particle depends first on whether the avatar position lies on a river and otherwise on the
 * climate at that position, queried from the world of the root the unit is attached to. Any
 * climate not listed falls back to the grassland name.
 */
using UnityEngine;
using static Main.Game.Common.CommonDefine;

namespace BRASANO.Game.Map
{
    public abstract class MovingUnitEffectProvider : UnitEffectProvider, IMovingUnitEffectProvider
    {
        private readonly IMovingUnit _unit;

        public bool IsBoat => _unit.IsBoat;

        public string MovingParticleEffect => GetMovingParticleEffect();

        public string SwitchingEffect => "switch_troop";

        public MovingUnitEffectProvider(IMovingUnit unit)
            : base(unit)
        {
            _unit = unit;
        }

        /// <summary>
        /// The boat check comes before the climate switch, so a boat gets the water name whatever
        /// its climate.
        /// </summary>
        private string GetMovingParticleEffect()
        {
            MapEditDef.ClimateType climateType = (MapEditDef.ClimateType)_unit.climateType;
            if (IsBoat)
            {
                return "move_army_water";
            }

            switch (climateType)
            {
                case MapEditDef.ClimateType.GrassLand:
                    return "move_army_grassland";
                case MapEditDef.ClimateType.SnowField:
                    return "move_army_snowfield";
                case MapEditDef.ClimateType.Desert:
                    return "move_army_desert";
                case MapEditDef.ClimateType.Rainforest:
                    return "move_army_rainforest";
                default:
                    return "move_army_grassland";
            }
        }

        /// <summary>
        /// Returns empty when the unit is not attached to a root, which makes the controller skip
        /// emitting. The river check takes precedence over climate. Example: a desert position on a
        /// river gives the water name, and the same desert off the river gives the desert name.
        /// </summary>
        public string GetMovingAvatarParticleEffect(Vector3 avatarPos)
        {
            if (!_unit.IsAttachedToRoot)
            {
                return string.Empty;
            }

            GameBaseEntry worldEntity = _unit.Root.World;
            MapEditDef.ClimateType avatarTileType = (MapEditDef.ClimateType)worldEntity.GetClimateByPos(avatarPos);
            if (worldEntity.IsPositionOnRiver(avatarPos))
            {
                return "move_soldier_water";
            }

            switch (avatarTileType)
            {
                case MapEditDef.ClimateType.GrassLand:
                    return "move_soldier_grassland";
                case MapEditDef.ClimateType.SnowField:
                    return "move_soldier_snowfield";
                case MapEditDef.ClimateType.Desert:
                    return "move_soldier_desert";
                case MapEditDef.ClimateType.Rainforest:
                    return "move_soldier_rainforest";
                default:
                    return "move_soldier_grassland";
            }
        }
    }
}
