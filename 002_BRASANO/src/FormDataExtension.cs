/*
 * Extension methods on Hero that look up table rows: a skill group id taken from a Skills slot,
 * together with a level, fetches a skill, and the hero class with a rank level fetches rank data.
 */
using UnityEngine;
using GameEngine.Data.Client;
using IFix;

public static class FormDataExtension
{
    public const int ACTIVE_SKILL_INDEX = 0;
    /// <summary>
    /// Passive skills follow the active skill in Skills, so passive index 0 reads slot 1 and index
    /// 1 reads slot 2.
    /// </summary>
    public const int PASSIVE_SKILL_OFFSET = 1;

    public static SkillSource ActiveSkill(this Hero data, int skillLv)
    {
        var skillId = data.Skills[ACTIVE_SKILL_INDEX];
        return FormSystem.Table.SkillTable.GetSkillByGroupId(skillId, skillLv);
    }

    public static SkillSource PassiveSkill(this Hero data, int skillLv, int index = 0)
    {
        var skillId = data.Skills[PASSIVE_SKILL_OFFSET + index];
        return FormSystem.Table.SkillTable.GetSkillByGroupId(skillId, skillLv);
    }

    public static HeroRankData RankData(this Hero data, uint rankLevel)
    {
        return FormSystem.Table.HeroRankTable.GetRankData(data.HeroClass, rankLevel);
    }
}
