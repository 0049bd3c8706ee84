/*
 * Groups "castle" row Ids by Type during Init. Callers can then list the castle ids of a type or
 * find the castle linked to a realm.
 */
using System.Collections.Generic;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("castle")]
    public class CastleTable : TableBase<Castle>
    {
        public const int T1_Luoyang = 1;
        public const int T2_Hulaoguan = 2;
        public const int T3_Tongquan = 3;

        public override void Init()
        {
            // A new dictionary on each Init makes a repeated call rebuild the groups.
            _castleTypeDict = new Dictionary<int, List<int>>();
            foreach (var data in RowDict.Values)
            {
                int castleTypeKey = data.Type;
                if (!_castleTypeDict.TryGetValue(castleTypeKey, out var dataList))
                {
                    dataList = new List<int>();
                    _castleTypeDict.Add(castleTypeKey, dataList);
                }
                dataList.Add(data.Id);
            }
        }

        public override void Verification()
        {
        }

        /// <summary>
        /// Every miss returns the same shared empty list, so callers must not modify it.
        /// </summary>
        public List<int> GetCastleTypeIds(int castleType)
        {
            if (!_castleTypeDict.TryGetValue(castleType, out var dataList))
            {
                return _defaultEmptyList;
            }
            return dataList;
        }

        /// <summary>
        /// Returns the first row whose RealmId matches. A result of 0 means the realm is either 0
        /// (which is logged) or not found.
        /// </summary>
        public int GetCityIdByRealmId(uint realmId)
        {
            if (realmId == 0)
            {
                CommonUtility.Debug.Log($"CastleTable Error RealmId can't be 0");
                return 0;
            }

            for (int i = 0; i < this.Rows.Count; i++)
            {
                if (this.Rows[i].RealmId == realmId)
                {
                    return this.Rows[i].Id;
                }
            }

            return 0;
        }

        /// <summary>
        /// Stays null until Init runs, so GetCastleTypeIds throws NullReferenceException before
        /// then.
        /// </summary>
        private Dictionary<int, List<int>> _castleTypeDict;

        private readonly List<int> _defaultEmptyList = new List<int>();
    }
}
