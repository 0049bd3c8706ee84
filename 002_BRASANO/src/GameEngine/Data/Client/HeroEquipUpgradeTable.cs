/*
 * Groups equipment upgrade rows by Rank into per-rank info tables, where list position n-1 stands
 * for level n. After grouping, Init precomputes per level the running total of ItemCount, which
 * GetReturnMoney reads by rank and level. An info table's Verification checks that levels rise by
 * exactly one.
 */
namespace GameEngine.Data.Client
{
    using System;
    using System.Collections.Generic;

    public class HeroEquipUpgradeInfoTable
    {
        public uint Rank { get; private set; }

        /// <summary>
        /// Never empty, as the constructor adds the first source; list position is used as the
        /// level.
        /// </summary>
        private List<HeroEquipUpgradeSource> _heroEquipUpgradeSources = new List<HeroEquipUpgradeSource>();

        private List<int> _returnMoneyLookup = new List<int>();

        public HeroEquipUpgradeInfoTable(HeroEquipUpgradeSource source)
        {
            _heroEquipUpgradeSources.Add(source);
            Rank = source.Rank;
        }

        public void Add(HeroEquipUpgradeSource source)
        {
            // Skips a source already in the list, so a row seen twice is kept once.
            if (_heroEquipUpgradeSources.Contains(source))
            {
                return;
            }

            _heroEquipUpgradeSources.Add(source);
        }

        public void SortInfo()
        {
            _heroEquipUpgradeSources.Sort();
        }

        public HeroEquipUpgradeSource GetUpgradeInfo(uint lv)
        {
            // Valid levels run 1 to Count; the int.MaxValue check keeps the cast below from
            // wrapping. E.g. with 3 rows, lv 3 gives the third row and lv 4 gives null.
            if (_heroEquipUpgradeSources.Count < lv || lv == 0 || lv > int.MaxValue)
            {
                return null;
            }

            return _heroEquipUpgradeSources[(int) lv - 1];
        }

        public uint MaxLv()
        {
            if (_heroEquipUpgradeSources.Count == 1)
            {
                return _heroEquipUpgradeSources[0].Lv;
            }

            return _heroEquipUpgradeSources[_heroEquipUpgradeSources.Count - 1].Lv;
        }

        /// <summary>
        /// For each entry, sums ItemCount over levels 1 to its Lv. E.g. ItemCounts 5, 8, 12 at
        /// levels 1 to 3 give lookup 5, 13, 25, so level 2 returns 13; levels past the row count
        /// add nothing, as GetUpgradeInfo returns null.
        /// </summary>
        public void CalculateReturnMoney()
        {
            _returnMoneyLookup.Clear();
            for (var i = 0; i < _heroEquipUpgradeSources.Count; i++)
            {
                var lv = _heroEquipUpgradeSources[i].Lv;
                var money = 0;
                for (uint j = 1; j <= lv; j++)
                {
                    var source = GetUpgradeInfo(j);
                    if (source != null)
                    {
                        money += (int) source.ItemCount;
                    }
                }

                _returnMoneyLookup.Add(money);
            }
        }

        public int GetReturnMoneyByLevel(uint level)
        {
            // Level 0 or beyond the lookup returns 0.
            if (level > 0 && level <= _returnMoneyLookup.Count)
            {
                return _returnMoneyLookup[(int) level - 1];
            }

            return 0;
        }

        public void Verification()
        {
            // Throws on the first pair whose levels are not consecutive; the message carries the
            // rank and the lower level.
            for (var i = 0; i < _heroEquipUpgradeSources.Count - 1; i++)
            {
                if (_heroEquipUpgradeSources[i].Lv != _heroEquipUpgradeSources[i + 1].Lv - 1)
                {
                    throw new Exception($"裝備編號 {Rank} 等級 {_heroEquipUpgradeSources[i].Lv}");
                }
            }
        }
    }

    [FormTable("hero_equip_upgrade")]
    public class HeroEquipUpgradeTable : TableBase<HeroEquipUpgradeSource>
    {
        private List<HeroEquipUpgradeInfoTable> _heroEquipUpgradeTableList = new List<HeroEquipUpgradeInfoTable>();

        public override void Init()
        {
            // Rows are grouped in RowDict enumeration order and levels are looked up by position,
            // so each rank's rows must arrive in ascending Lv order.
            foreach (var key in RowDict)
            {
                var source = key.Value;
                if (!TryAddSource(_heroEquipUpgradeTableList, source))
                {
                    var infoTable = new HeroEquipUpgradeInfoTable(source);
                    _heroEquipUpgradeTableList.Add(infoTable);
                }
            }

            for (var i = 0; i < _heroEquipUpgradeTableList.Count; i++)
            {
                _heroEquipUpgradeTableList[i].CalculateReturnMoney();
            }
        }

        private bool TryAddSource(List<HeroEquipUpgradeInfoTable> upgradeInfoTableList, HeroEquipUpgradeSource source)
        {
            for (var i = 0; i < upgradeInfoTableList.Count; i++)
            {
                if (upgradeInfoTableList[i].Rank == source.Rank)
                {
                    upgradeInfoTableList[i].Add(source);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// rankId is compared against the unsigned Rank, so a negative id matches nothing and
        /// returns false with infoTable null.
        /// </summary>
        public bool GetEquipUpgradeTable(int rankId, out HeroEquipUpgradeInfoTable infoTable)
        {
            infoTable = null;

            for (var i = 0; i < _heroEquipUpgradeTableList.Count; i++)
            {
                if (_heroEquipUpgradeTableList[i].Rank == rankId)
                {
                    infoTable = _heroEquipUpgradeTableList[i];
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 取得裝備升到指定等級時，返還多少強化石
        /// </summary>
        public int GetReturnMoney(uint rank, uint level)
        {
            HeroEquipUpgradeInfoTable upgradeTable;
            // An unknown rank gives 0, the same as an out-of-range level.
            if (GetEquipUpgradeTable((int) rank, out upgradeTable))
            {
                return upgradeTable.GetReturnMoneyByLevel(level);
            }

            return 0;
        }
    }
}
