/*
 * Maps each soldier model name in the "soldier_type" table to a unit type. Init fills this map
 * after the base initialisation, and lookups by name fall back to Other.
 */
using Main.Game.Common;
using System.Collections.Generic;
using UnityEngine;

namespace GameEngine.Data.Client
{
    [FormTable("soldier_type")]
    public class SoldierTypeTable : TableBase<SoldierType>
    {
        private Dictionary<string, CommonDefine.AvatarUnitType> _soldierTypeDict = new Dictionary<string, CommonDefine.AvatarUnitType>();
        public override void Verification()
        {
        }
        public override void Init()
        {
            base.Init();
            for (int i = 0; i < Rows.Count; i++)
            {
                var data = Rows[i];
                // If two rows share a model name, the later row's type overwrites the earlier one.
                _soldierTypeDict[data.SoldierModel] = (CommonDefine.AvatarUnitType)data.Type;
            }
        }

        /// <summary>
        /// A null name and an unknown name both give Other, so a missing entry does not throw.
        /// </summary>
        public CommonDefine.AvatarUnitType GetSoldierUnitType(string name)
        {
            if (name == null || !_soldierTypeDict.ContainsKey(name))
                return CommonDefine.AvatarUnitType.Other;
            return _soldierTypeDict[name];
        }
    }
}
