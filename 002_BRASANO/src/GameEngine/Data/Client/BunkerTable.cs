/*
 * Groups "bunker" rows by RealmId during Init, so callers can list one city's bunkers or collect
 * every id that has any.
 */
using System.Collections.Generic;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("bunker")]
    public class BunkerTable : TableBase<BunkerRow>
    {
        private Dictionary<int, List<BunkerRow>> _bunkerMappingDict = new Dictionary<int, List<BunkerRow>>();

        public override void Init()
        {
            // Clearing first means a repeated Init rebuilds the groups instead of adding rows
            // twice.
            _bunkerMappingDict.Clear();
            foreach (var data in RowDict.Values)
            {
                if (!_bunkerMappingDict.TryGetValue(data.RealmId, out var dataList))
                {
                    dataList = new List<BunkerRow>();
                    _bunkerMappingDict.Add(data.RealmId, dataList);
                }
                dataList.Add(data);
            }
        }

        public override void Verification()
        {
        }

        /// <summary>
        /// The cityId is matched against RealmId keys. It returns null when absent, and otherwise
        /// returns the stored list itself, so caller changes alter the table.
        /// </summary>
        public List<BunkerRow> GetCityBunkers(int cityId)
        {
            _bunkerMappingDict.TryGetValue(cityId, out var dataList);
            return dataList;
        }

        /// <summary>
        /// Appends the keys without clearing the caller's list.
        /// </summary>
        public void GetBunkerCityId(List<int> cityIds)
        {
            cityIds.AddRange(_bunkerMappingDict.Keys);
        }
    }
}
