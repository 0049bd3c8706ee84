/*
 * Wraps the "soldier" form table. Init sorts the rows into lists keyed by their Arm value.
 * GetSoldier finds a row by id in the base row dictionary. SoldierAttackVfxs gathers the attack
 * effect names of all rows.
 */
using System.Collections.Generic;
using System.Linq;
using Main.Game.Common;

namespace GameEngine.Data.Client
{
    [FormTable("soldier")]
    public class SoldierTable : TableBase<Soldier>
    {
        /// <summary>
        /// Maps each Arm value to its rows in table order. Init creates it on the first call and
        /// clears it on later calls, so running Init again does not add rows twice.
        /// </summary>
        private Dictionary<int,List<Soldier>> GroupDict;

        private List<Soldier> _emptyData = new List<Soldier>();

        /// <summary>
        /// Rebuilt on each read by scanning every row and dropping empty names and repeats, so
        /// effects "a", "a" and "" give just ["a"].
        /// </summary>
        public List<string> SoldierAttackVfxs
        {
            get
            {
                List<string> list = new List<string>();
                foreach (Soldier soldier in RowDict.Values)
                {
                    if (!string.IsNullOrEmpty(soldier.AtkEffect))
                    {
                        list.Add(soldier.AtkEffect);
                    }
                }
                return list.Distinct().ToList();
            }
        }

        public override void Init()
        {
            //单独用于以Arm分类
            if (GroupDict == null)
                GroupDict = new Dictionary<int, List<Soldier>>();
            else
                GroupDict.Clear();

            for (int i = 0, count = Rows.Count; i < count; i++)
            {
                var soldier = Rows[i];
                List<Soldier> data;
                if (!GroupDict.TryGetValue(soldier.Arm, out data))
                {
                    data = new List<Soldier>();
                    GroupDict[soldier.Arm] = data;
                }

                data.Add(soldier);
            }
        }

        /// <summary>
        /// Returns null instead of throwing when no row has the id.
        /// </summary>
        public Soldier GetSoldier(int id)
        {
            Soldier soldier;

            return RowDict.TryGetValue(id, out soldier) ? soldier : null;
        }
    }
}
