/*
 * Keeps a troop's hero list from the server, together with the hero table rows for its first three
 * slots, and resolves a hero's active skill from that hero's star. Either Update overload replaces
 * the list and rebuilds the three slot settings. AllHeroSettings then holds exactly three entries,
 * with null in each empty slot. A skill lookup finds the hero among the slot settings, reads its
 * star from the server list, and maps that star to a skill level.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using GameEngine.Data.Client;

namespace BRASANO.Game.Map
{
    public class HeroInfo
    {
        public bool HasHero { get { return HeroCount > 0; } }
        public int HeroCount { get { return AllHeros.Count; } }

        /// <summary>
        /// Only the first Update overload sets this. The defend-troop overload leaves the previous
        /// value in place.
        /// </summary>
        public global::Game.Protobuf.Types.TroopAttribute TroopAttr { get; protected set; }

        /// <summary>
        /// Holds the very list passed to Update; the code makes no copy.
        /// </summary>
        protected IList<global::Game.Protobuf.Entity.HeroData> _heros;

        public Hero MainSetting { get; protected set; }
        public Hero SecondSetting { get; protected set; }
        public Hero ThirdSetting { get; protected set; }
        public IReadOnlyList<Hero> AllHeroSettings { get { return _allHeroSettings; } }
        /// <summary>
        /// Reused across updates: it is cleared and refilled in slot order main, second, third.
        /// </summary>
        protected List<Hero> _allHeroSettings = new List<Hero>();

        public IList<global::Game.Protobuf.Entity.HeroData> AllHeros { get { return _heros; } }

        public void Update(IList<global::Game.Protobuf.Entity.HeroData> heros, global::Game.Protobuf.Types.TroopAttribute troopAttr)
        {
            TroopAttr = troopAttr;

            _heros = heros;

            // Slot i is filled only when the list holds more than i heroes, and heroes past index
            // 2 get no setting. For example, two heroes set Main and Second and leave Third null.
            if (_heros.Count > 0)
            {
                MainSetting = FormSystem.Table.HeroTable.GetData(_heros[0].HeroId);
            }
            else
            {
                MainSetting = null;
            }

            if (_heros.Count > 1)
            {
                SecondSetting = FormSystem.Table.HeroTable.GetData(_heros[1].HeroId);
            }
            else
            {
                SecondSetting = null;
            }

            if (_heros.Count > 2)
            {
                ThirdSetting = FormSystem.Table.HeroTable.GetData(_heros[2].HeroId);
            }
            else
            {
                ThirdSetting = null;
            }

            // There are always three entries, nulls included, so readers must skip nulls, as
            // GetHeroSkillData does.
            _allHeroSettings.Clear();
            _allHeroSettings.Add(MainSetting);
            _allHeroSettings.Add(SecondSetting);
            _allHeroSettings.Add(ThirdSetting);
        }

        /// <summary>
        /// Same slot logic, using defend-troop data; TroopAttr is not touched.
        /// </summary>
        public void Update(global::Game.Protobuf.Entity.DefendTroopHeroData defendTroopHeroData)
        {
            _heros = defendTroopHeroData.Heros;

            if (_heros.Count > 0)
            {
                MainSetting = FormSystem.Table.HeroTable.GetData(_heros[0].HeroId);
            }
            else
            {
                MainSetting = null;
            }

            if (_heros.Count > 1)
            {
                SecondSetting = FormSystem.Table.HeroTable.GetData(_heros[1].HeroId);
            }
            else
            {
                SecondSetting = null;
            }

            if (_heros.Count > 2)
            {
                ThirdSetting = FormSystem.Table.HeroTable.GetData(_heros[2].HeroId);
            }
            else
            {
                ThirdSetting = null;
            }
            _allHeroSettings.Clear();
            _allHeroSettings.Add(MainSetting);
            _allHeroSettings.Add(SecondSetting);
            _allHeroSettings.Add(ThirdSetting);
        }

        /// <summary>
        /// Returns 0 when the hero is not in the first three slots, has no server entry, or
        /// ActiveSkill gives null for its level.
        /// </summary>
        public int GetSkillAreaId(int heroId)
        {
            var skill = GetHeroSkillData(heroId);
            if (skill == null)
            {
                return 0;
            }

            return skill.SkillAreaId;
        }

        /// <summary>
        /// Returns an empty string in the same cases where GetSkillAreaId returns 0.
        /// </summary>
        public string GetHeroSkillEffect(int heroId)
        {
            var skill = GetHeroSkillData(heroId);
            if (skill == null)
            {
                return string.Empty;
            }

            return skill.Particle;
        }

        /// <summary>
        /// Matches heroId against the three slot rows, then reads that hero's star from the server
        /// list to pick the skill level. It returns what ActiveSkill gives for the first match, or
        /// null when nothing matches.
        /// </summary>
        private SkillSource GetHeroSkillData(int heroId)
        {
            foreach (var hero in AllHeroSettings)
            {
                if (hero == null)
                    continue;

                if (hero.Id == heroId)
                {
                    var heroData = GetHeroData(heroId);
                    if(heroData != null)
                    {
                        var skillLv = GetActiveSkillLv((int)heroData.Star);
                        return hero.ActiveSkill(skillLv);
                    }

                }
            }
            return null;
        }

        /// <summary>
        /// Any star of 3 or lower maps to level 1. Higher stars follow the rule below: star 4 gives
        /// 2 and star 6 gives 4.
        /// </summary>
        private int GetActiveSkillLv(int star)
        {
            if (star <= 3)
                return 1;

            return star - 2;            //技能等级为英雄星级-2
        }

        /// <summary>
        /// A linear search of the server list that returns the first entry whose HeroId equals
        /// heroId widened to ulong.
        /// </summary>
        private global::Game.Protobuf.Entity.HeroData GetHeroData(int heroId)
        {
            foreach (var hero in AllHeros)
            {
                if (hero.HeroId == (ulong)heroId)
                {
                    return hero;
                }
            }
            return null;
        }
    }
}
