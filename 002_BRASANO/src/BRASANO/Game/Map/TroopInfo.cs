/*
 * Holds a troop's soldier counts along with its soldier and formation table rows. Soldier data
 * sets the counts and both rows. Battle-round and entity updates change only the counts. The hero
 * overload derives the soldier and format rows from the hero's star. AliveCount and HpPercentage
 * are always derived from the latest counts.
 */
using UnityEngine;
using GameEngine.Data.Client;

namespace BRASANO.Game.Map
{
    /// <summary>
    /// 队伍属性
    /// </summary>
    public class TroopInfo
    {
        public int SoldierId { get; protected set; }
        public int MinorInjury { get; protected set; }
        public int SeriousInjury { get; protected set; }
        public int DeadCount { get; protected set; }
        public int SoldierMax { get; protected set; }


        /// <summary>
        /// SoldierMax minus the minor injuries, serious injuries and dead, floored at 0. With a max
        /// of 100 and counts 10, 5 and 20, this gives 65.
        /// </summary>
        public int AliveCount { get { return Mathf.Max(0, SoldierMax - MinorInjury - SeriousInjury - DeadCount); } }

        public float HpPercentage
        {
            get
            {
                // A zero max yields 0. Otherwise the ratio is clamped to between 0 and 1, so 65 of
                // 100 gives 0.65.
                if (SoldierMax == 0)
                {
                    return 0;
                }
                else
                {
                    return Mathf.Clamp01((float)AliveCount / SoldierMax);
                }
            }
        }

        public Soldier SoldierSetting { get; protected set; }
        public SoldierFormat FormatSetting { get; protected set; }

        public void Update(global::Game.Protobuf.Entity.SoldierData soldierData)
        {
            SoldierId = soldierData.SoldierId;
            MinorInjury = soldierData.MinorInjuryCount;
            SeriousInjury = soldierData.SeriousInjuryCount;
            DeadCount = soldierData.DeadCount;
            SoldierMax = soldierData.SoldierMax;

            // If no soldier row is found, FormatSetting keeps its value from the previous update.
            // Only when it ends up null does format row 1 get used.
            SoldierSetting = FormSystem.Table.SoldierTable.GetData(SoldierId);
            if (SoldierSetting != null)
            {
                FormatSetting = FormSystem.Table.SoldierFormatTable.GetData(SoldierSetting.Format);
            }

            if (FormatSetting == null)
            {
                FormatSetting = FormSystem.Table.SoldierFormatTable.GetData(1);
            }
        }

        public void Update(global::Game.Protobuf.Types.M2CBattleRoundInfo serverInfo)
        {
            MinorInjury = serverInfo.MinorInjuryCount;
            SeriousInjury = serverInfo.SeriousInjuryCount;
            DeadCount = serverInfo.DeadCount;
            // HpMax is stored as the maximum soldier count. Soldier id and table rows stay
            // unchanged.
            SoldierMax = serverInfo.HpMax;
        }

        public void Update(global::Game.Protobuf.Entity.EntitySoldierUpdate soldierInfo)
        {
            MinorInjury = soldierInfo.MinorInjuryCount;
            SeriousInjury = soldierInfo.SeriousInjuryCount;
            DeadCount = soldierInfo.DeadCount;
            SoldierMax = soldierInfo.SoldierMax;
        }

        /// <summary>
        /// Each failed lookup logs and returns, and soldier counts are never touched here. If only
        /// the format row is missing, SoldierId and SoldierSetting are already updated while
        /// FormatSetting keeps its old value.
        /// </summary>
        public void Update(global::Game.Protobuf.Entity.HeroData heroData)
        {
            if(heroData == null)
            {
                CommonUtility.Debug.LogError("TroopInfo Update Error, heroData is null");
                return;
            }

            var heroSource = FormSystem.Table.HeroTable.GetData(heroData.HeroId);
            if(heroSource == null)
            {
                CommonUtility.Debug.LogError("TroopInfo Update Error, heroSource can't found, Id : " + heroData.HeroId);
                return;
            }

            // The soldier row is keyed by the hero table's Star field together with this hero's
            // current star.
            var soldierSource = FormSystem.Table.GetSubSoldierData(heroSource.Star, (int)heroData.Star);
            if (soldierSource == null)
            {
                CommonUtility.Debug.LogError("TroopInfo Update Error, soldierSource can't found, HeroStartTableId : " + heroSource.Star + " Star : " + heroData.Star);
                return;
            }

            SoldierId = soldierSource.Id;
            SoldierSetting = soldierSource;

            var format = FormSystem.Table.SoldierFormatTable.GetData(soldierSource.Format);
            if (format == null)
            {
                CommonUtility.Debug.LogError("TroopInfo Update Error, soldierFormat can't found, Id : " + soldierSource.Format);
                return;
            }

            FormatSetting = format;
        }
    }
}
