/*
 * Kinds of world text: common, CT and skill hurt values, skill add, and three state-effect kinds.
 */
namespace BRASANO.Game.Map
{
    public enum WorldTextType
    {
        CommonHurt,
        CTHurt,
        SkillHurt,
        SkillCT,
        SkillAdd,
        PositiveStateEffect,
        NegativeStateEffect,
        NeutralStateEffect
    }
}
