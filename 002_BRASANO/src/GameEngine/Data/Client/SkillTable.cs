/*
 * Skill lookups grouped by level group. Init buckets every row of RowDict by LvGroup. The query
 * methods read those buckets to fetch a skill by group and level, to report a group's size as its
 * maximum level, or to return the whole group. SkillVfxList separately gathers the distinct
 * non-empty Particle paths. Init must run before the group queries, because they read the
 * dictionary it creates.
 */
using System.Linq;
using System.Collections.Generic;
using CommonUtility;
using TableDefine = Main.Game.TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("skill_table")]
    public class SkillTable : TableBase<SkillSource>
    {
        /// <summary>
        /// 通过列表值获取技能资源路径    减少奏折时间
        /// </summary>
        /// <value>The skill vfx list.</value>
        public List<string> SkillVfxList
        {
            get
            {
                // Rebuilt on every get, so each access scans all rows and allocates a new list.
                // Distinct removes repeated paths.
                var pathList = new List<string>();
                foreach (var skillSource in RowDict.Values)
                {
                    if (!string.IsNullOrEmpty(skillSource.Particle))
                    {
                        pathList.Add(skillSource.Particle);
                    }
                }

                return pathList.Distinct().ToList();
            }
        }
        
        private Dictionary<int, List<SkillSource>> _skillsByGroupId;

        /// <summary>
        /// 从基表中全量加载数据.
        /// </summary>
        public override void Init()
        {
            //对数据进行分组
            _skillsByGroupId = new Dictionary<int, List<SkillSource>>();
            foreach (var skillSource in RowDict.Values)
            {
                if (!_skillsByGroupId.ContainsKey(skillSource.LvGroup))
                {
                    _skillsByGroupId.Add(skillSource.LvGroup, new List<SkillSource>());
                }

                // Order within a bucket follows RowDict.Values enumeration, not LvTier.
                _skillsByGroupId[skillSource.LvGroup].Add(skillSource);
            }
        }

        /// <summary>
        /// 传入技能组ID和等级获取数据对象.
        /// </summary>
        /// <param name="groupId">技能组 ID.</param>
        /// <param name="skillLv">技能等级.</param>
        public SkillSource GetSkillByGroupId(int groupId, int skillLv)
        {
            SkillSource result = null;

            // Group id 0 returns null without logging; any other unknown id logs an error first.
            if (!_skillsByGroupId.ContainsKey(groupId))
            {
                if (groupId != 0)
                {
                    Debug.LogError($"Can't find skillGroup: {groupId}");
                }

                return null;
            }

            // Levels below 1 are logged and clamped to 1, so a level of 0 or -3 returns the tier-1
            // skill.
            if (skillLv <= 0)
            {
                Debug.LogError("Skill Level Can't smaller than 1");;
                skillLv = 1;
            }

            var skillList = _skillsByGroupId[groupId];
            // The loop does not stop at a match, so if several rows share the tier, the last one
            // in the bucket is returned. No match gives null.
            for (var i = 0; i < skillList.Count; ++i)
            {
                if (skillList[i].LvTier == skillLv)
                {
                    result = skillList[i];
                }
            }

            return result;
        } 
        
        
        /// <summary>
        ///  获取技能组的最大等级
        /// </summary>
        public int GetSkillMaxLevel(int groupId)
        {
            if (!_skillsByGroupId.ContainsKey(groupId))
            {
                return 0;
            }

            // The maximum level is the number of rows in the group. It equals the highest LvTier
            // only when tiers run from 1 to N without gaps.
            return _skillsByGroupId[groupId].Count;
        }

        /// <summary>
        ///  指定用途技能等级满级确认.
        /// </summary>
        public bool IsSkillLevelMax(int groupId, int skillLv)
        {
            if (!_skillsByGroupId.ContainsKey(groupId))
            {
                return false;
            }

            var skillList = _skillsByGroupId[groupId];
            // Example: a group with 5 rows reports max for level 5 and above. Unknown groups
            // report false.
            return skillLv >= skillList.Count;
        }

        public List<SkillSource> GetSkillGroup(int guildId)
        {
            if (!_skillsByGroupId.ContainsKey(guildId))
            {
                return null;
            }

            // Returns the stored bucket itself, so changes to it affect later lookups.
            return _skillsByGroupId[guildId];
        }
    }
}
