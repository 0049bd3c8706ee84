/*
 * Wraps the army rows and reads NPC data from them. The id constants split the id space into
 * bands, and the level scan counts only ids from NpcStartId up to, but not including,
 * SkillTestStartId as NPCs.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{

    [FormTable("army")]
    public class ArmyTable : TableBase<Army>
    {
        #region 非配置格式
        public const int NpcStartId = 101;

        public const int SkillTestStartId = 9001;

        public const int CityDefendNpcStarId = 10001;
        #endregion

        #region override
        public override void Verification()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14462)) { IFix.WrappersManagerImpl.GetPatch(14462).__Gen_Wrap_1(this); return; } 
        }
        #endregion

        /// <summary>
        /// 获取Npc配置 等级中最大值
        /// </summary>
        public int GetNpcMaxLevel()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14463)) return IFix.WrappersManagerImpl.GetPatch(14463).__Gen_Wrap_34(this) is int result ? result : default(int);
            // Starting at 1 means an empty table, or one with no NPC rows, gives 1 and never 0.
            // For NPC HeroLv values 3, 7 and 5, the result is 7.
            int maxLevel = 1;

            for (int i = 0; i < Rows.Count; i++)
            {
                Army army = Rows[i];
                // Rows with ids below 101, or at 9001 and above, are skipped whatever their
                // HeroLv.
                if (army.Id >= NpcStartId && army.Id < SkillTestStartId && army.HeroLv > maxLevel)
                {
                    maxLevel = army.HeroLv;
                }
            }

            return maxLevel;
        }

        /// <summary>
        /// 尝试获取NPC的士兵id
        /// </summary>
        public bool TryGetNpcSoldierId(int id, out int soldierId)
        {
            if (IFix.WrappersManagerImpl.IsPatched(14464)) return IFix.WrappersManagerImpl.GetPatch(14464).__Gen_Wrap_1816(this, id, out soldierId) is bool result ? result : default(bool);

            soldierId = 0;
            bool isFound = false;

                Army army;
                // The lookup goes through RowDict for any id, not only the NPC band. When the id
                // is absent, soldierId stays 0 and the method returns false.
                if (RowDict.TryGetValue(id, out army))
                {
                    isFound = true;
                    soldierId = army.SoldierId;
                }
            
            return isFound;
        }
    }
}
