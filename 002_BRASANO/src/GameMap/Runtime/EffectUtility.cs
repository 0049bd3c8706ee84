/*
 * Name tables for visual effects: string constants for effect asset names and integer effect slot
 * ids. The names are grouped by use: death, movement per terrain and unit kind, castle and city
 * events, map landmarks and hero skills. The only logic picks one of five skill effect names at
 * random.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace GameMap.Runtime
{
    public class EffectUtility
    {
        public static class EffectName
        {
            /// <summary>
            /// Each value is a lower-case asset name, and it does not always match its constant;
            /// for example, Attack_castle holds "death_attack".
            /// </summary>
            public const string Death_troop = "death_troop";
            public const string Death_castle = "death_castle";

            /// <summary>
            /// Five terrains, each with a soldier variant here and an army variant in the next
            /// group.
            /// </summary>
            public const string Move_soldier_grassland = "move_soldier_grassland";
            public const string Move_soldier_snowfield = "move_soldier_snowfield";
            public const string Move_soldier_desert = "move_soldier_desert";
            public const string Move_soldier_rainforest = "move_soldier_rainforest";
            public const string Move_soldier_water = "move_soldier_water";

            public const string Move_army_grassland = "move_army_grassland";
            public const string Move_army_snowfield = "move_army_snowfield";
            public const string Move_army_desert = "move_army_desert";
            public const string Move_army_rainforest = "move_army_rainforest";
            public const string Move_army_water = "move_army_water";

            public const string Ground_Blood = "fx_ground_red_001";

            public const string Switch_troop = "switch_troop";
            public const string Troop_wine_collected = "buffwine_collected";

            public const string Attack_castle = "death_attack";

            public const string Teleport_castle_start = "player_teleport_start";
            public const string Teleport_castle_end = "player_teleport_end";

            public const string Castle_Protection = "player_protection";
            /// <summary>
            /// Castle_Upgrade and Map_Castle_Upgrade hold the same string, so both refer to the
            /// same effect asset.
            /// </summary>
            public const string Castle_Upgrade = "player_congratulations";

            public const string Map_Castle_Upgrade = "player_congratulations";
            /// <summary>
            /// Readonly fixes only the reference; the list's contents can still change at run time,
            /// and every reader sees the change.
            /// </summary>
            public static readonly List<string> Map_Castle_Combustion_List = new List<string>
            {
                "player_combustion1",
                "player_combustion2",
                "player_combustion3"
            };

            public const string City_Occupied = "city_capture_02";

            // 遊戲內置中地標特效 開始
            public const string Map_Mark_001 = "map_mark_001";
            /// <summary>
            /// Ten landmark effects numbered 001 to 010, each value being the constant's name in
            /// lower case.
            /// </summary>
            public const string Map_Mark_002 = "map_mark_002";
            public const string Map_Mark_003 = "map_mark_003";
            public const string Map_Mark_004 = "map_mark_004";
            public const string Map_Mark_005 = "map_mark_005";
            public const string Map_Mark_006 = "map_mark_006";
            public const string Map_Mark_007 = "map_mark_007";
            public const string Map_Mark_008 = "map_mark_008";
            public const string Map_Mark_009 = "map_mark_009";
            public const string Map_Mark_010 = "map_mark_010";
            // 遊戲內置中地標特效 結束

            public const string Skill_002 = "heroskill_0002_a01";
            public const string Skill_019 = "heroskill_0019_a01";
            public const string Skill_025 = "heroskill_0025_a01";
            public const string Skill_049 = "heroskill_0049_a01";
            public const string Skill_051 = "heroskill_0051_a01";

            /// <summary>
            /// 假技能特效，手機第一次版本要求有技能特效，但不知道有哪些技能
            /// </summary>
			public static string GetFakeSkillEffectName()
            {
                // The int overload of Random.Range excludes its maximum, so rnd runs from 0 to 4
                // and each of the five skill names is equally likely.
                int rnd = UnityEngine.Random.Range(0, 5);

                switch (rnd)
                {
                    case 0:
                        return Skill_002;
                    case 1:
                        return Skill_019;
                    case 2:
                        return Skill_025;
                    case 3:
                        return Skill_049;
                    case 4:
                        return Skill_051;
                }

                // Reached only if the switch matches no case; it keeps every path returning a
                // value.
                return Skill_002;
            }
        }

        /// <summary>
        /// The slot ids are not contiguous: Attack_0 is 4, State is 7, and 5 and 6 are unused.
        /// </summary>
        public static class EffectId
        {
            public const int Move = 0;
            public const int Hurt = 1;
            public const int Skill = 2;
            public const int Death = 3;

            public const int Attack_0 = 4;

            public const int State = 7;
            public const int SkillLod = 8;
        }
    }
}
