/*
 * Holds which hero is casting a skill and whether taking a skill is active.
 */
namespace BRASANO.Game.HUD
{
    public interface ITroopHeroSkillHUDData
    {
        uint CastSkillHeroId { get; set; }
        bool IsActiveTakingSkill { get; set; }
    }
}
