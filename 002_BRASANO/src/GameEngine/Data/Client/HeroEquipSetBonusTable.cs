/*
 * Computes hero equipment set bonuses from tier rows split by job. Init turns each warrior or mage
 * row into an EquipSetBonusData holding its equipment level threshold and non-zero attributes;
 * rows of other jobs are dropped. For a four-piece level list, every tier whose threshold all
 * pieces meet adds its attributes to the caller's dictionary, and the reported bonus level is the
 * highest met tier. Init must run before any query, since the per-job lists are created there.
 */
namespace GameEngine.Data.Client
{
    using System;
    using System.Collections.Generic;

    public class SetBonusAttr
    {
        public int Type { get; }

        public float Value { get; }

        public SetBonusAttr(int type, float value)
        {
            this.Type = type;
            this.Value = value;
        }
    }

    /// <summary>
    /// One bonus tier: BonusLv is reported when met, and EquipLv is the level every piece must
    /// reach.
    /// </summary>
    public class EquipSetBonusData
    {
        public int BonusLv { get; }

        public int EquipLv { get; }

        public List<SetBonusAttr> SetBonusAttr { get; }

        public EquipSetBonusData(HeroEquipSetBonusSource source)
        {
            this.BonusLv = source.BonusLv;
            this.EquipLv = source.EquipLv;
            this.SetBonusAttr = new List<SetBonusAttr>();
            // Type 0 marks an empty slot and is skipped; BaseAttrValue is read at the same index,
            // so it needs at least as many entries as BaseAttr.
            for (int i = 0; i < source.BaseAttr.Count; i++)
            {
                if (source.BaseAttr[i] != 0)
                {
                    this.SetBonusAttr.Add(new SetBonusAttr(source.BaseAttr[i], source.BaseAttrValue[i]));
                }
            }
        }

        /// <summary>
        /// The gate passes only if no level is below EquipLv, and an empty list passes. E.g.
        /// EquipLv 10 with levels 12, 10, 15, 11 adds the attributes; 12, 9, 15, 11 adds nothing.
        /// </summary>
        public void CalcEquipSetBonusAttr(List<int> equipLv, Dictionary<int, float> enhanceAttr)
        {
            bool equipLvEnough = true;
            for (int j = 0; j < equipLv.Count; j++)
            {
                if (equipLv[j] < EquipLv)
                {
                    equipLvEnough = false;
                }
            }

            if (!equipLvEnough)
            {
                return;
            }

            for (var i = 0; i < this.SetBonusAttr.Count; i++)
            {
                enhanceAttr.TryGetValue(this.SetBonusAttr[i].Type, out var oldValue);
                // Adds to any value already present for the type, so several met tiers stack.
                enhanceAttr[this.SetBonusAttr[i].Type] = this.SetBonusAttr[i].Value + oldValue;
            }
        }

        /// <summary>
        /// Same gate as CalcEquipSetBonusAttr; returns BonusLv when met, else 0.
        /// </summary>
        public int GetBonusLevel(List<int> equipLv)
        {
            bool equipLvEnough = true;
            for (int j = 0; j < equipLv.Count; j++)
            {
                if (equipLv[j] < EquipLv)
                {
                    equipLvEnough = false;
                }
            }

            if (!equipLvEnough)
            {
                return 0;
            }

            return BonusLv;
        }
    }

    [FormTable("hero_equip_setbonus")]
    public class HeroEquipSetBonusTable : TableBase<HeroEquipSetBonusSource>
    {
        private List<EquipSetBonusData> warriorEquipSetBonusDatas;
        private List<EquipSetBonusData> mageEquipSetBonusDatas;

        public override void Verification()
        {
        }

        public override void Init()
        {
            base.Init();
            warriorEquipSetBonusDatas = new List<EquipSetBonusData>();
            mageEquipSetBonusDatas = new List<EquipSetBonusData>();

            foreach (var keyValuePair in RowDict)
            {
                var data = keyValuePair.Value;
                if (data.Job == (int)Main_TableDefine.HeroJob.Warrior)
                {
                    warriorEquipSetBonusDatas.Add(new EquipSetBonusData(data));
                }
                else if (data.Job == (int)Main_TableDefine.HeroJob.Mage)
                {
                    mageEquipSetBonusDatas.Add(new EquipSetBonusData(data));
                }
            }
        }

        public void CalcSetBonusAttr(int heroJob, List<int> equipLv, Dictionary<int, float> enhanceAttr)
        {
            // A list not holding exactly four levels, or a job other than warrior or mage, leaves
            // enhanceAttr unchanged.
            if (equipLv.Count != 4)
            {
                return;
            }

            if (heroJob == (int)Main_TableDefine.HeroJob.Warrior)
            {
                for (int i = 0; i < warriorEquipSetBonusDatas.Count; i++)
                {
                    warriorEquipSetBonusDatas[i].CalcEquipSetBonusAttr(equipLv, enhanceAttr);
                }
            }
            else if (heroJob == (int)Main_TableDefine.HeroJob.Mage)
            {
                for (int i = 0; i < mageEquipSetBonusDatas.Count; i++)
                {
                    mageEquipSetBonusDatas[i].CalcEquipSetBonusAttr(equipLv, enhanceAttr);
                }
            }
        }

        /// <summary>
        /// Takes the highest BonusLv among met tiers. E.g. tiers (BonusLv 1, EquipLv 5) and (2, 10)
        /// with levels 10, 12, 10, 11 give 2; with 10, 6, 10, 11 only the first is met, giving 1.
        /// </summary>
        public int GetBonusLevel(int heroJob, List<int> equipLv)
        {
            var bonusLv = 0;
            if (equipLv.Count != 4)
            {
                return 0;
            }

            if (heroJob == (int)Main_TableDefine.HeroJob.Warrior)
            {
                for (int i = 0; i < warriorEquipSetBonusDatas.Count; i++)
                {
                    bonusLv = Math.Max(warriorEquipSetBonusDatas[i].GetBonusLevel(equipLv), bonusLv);
                }
            }
            else if (heroJob == (int)Main_TableDefine.HeroJob.Mage)
            {
                for (int i = 0; i < mageEquipSetBonusDatas.Count; i++)
                {
                    bonusLv = Math.Max(mageEquipSetBonusDatas[i].GetBonusLevel(equipLv), bonusLv);
                }
            }

            return bonusLv;
        }

        /// <summary>
        /// Returns the table's own list, so changes made by the caller affect later calculations;
        /// null for jobs other than warrior and mage.
        /// </summary>
        public List<EquipSetBonusData> GetSetBonusData(int heroJob)
        {
            if (heroJob == (int)Main_TableDefine.HeroJob.Warrior)
            {
                return warriorEquipSetBonusDatas;
            }
            else if (heroJob == (int)Main_TableDefine.HeroJob.Mage)
            {
                return mageEquipSetBonusDatas;
            }

            return null;
        }
    }
}
