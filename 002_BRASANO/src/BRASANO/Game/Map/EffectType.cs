/*
 * Lists the kinds of map effect, from death, skill and attack effects through teleport, castle and
 * guild building effects.
 */
namespace BRASANO.Game.Map
{
    public enum EffectType
    {
        Dead,
        Skill,
        Attack,
        Status,
        BoatSwitching,
        TeleporationStart,
        TeleporationEnd,
        Protect,
        Occupied,
        WineCollected,
        CastleUpgrade,
        CastleCombustion,
        GuildBuildingEffect,
    }
}
