/*
 * Indexes the "stored_feedback" rows two ways in Init. By Group, each key gets a list that keeps
 * table order. By Mission, each key gets a single row. Both lookups are cleared before they are
 * rebuilt, and each getter returns null for a key that no row used.
 */
using System.Collections.Generic;
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
    [FormTable("stored_feedback")]
    public class StoredFeedBackTable : TableBase<StoredFeedBack>
    {
        private Dictionary<int,List<StoredFeedBack>> _dictDataByGroup = new Dictionary<int, List<StoredFeedBack>>();

        private Dictionary<uint,StoredFeedBack> _dicDataByMission = new Dictionary<uint, StoredFeedBack>();
        public override void Verification()
        {
        }

        public override void Init()
        {
            _dictDataByGroup.Clear();
            _dicDataByMission.Clear();
            foreach (var oneData in Rows)
            {
                List<StoredFeedBack> dataByGroup;
                if (!_dictDataByGroup.TryGetValue(oneData.Group, out dataByGroup))
                {
                    dataByGroup = new List<StoredFeedBack>();
                    _dictDataByGroup[oneData.Group] = dataByGroup;
                }
                dataByGroup.Add(oneData);

                // A later row with the same Mission replaces an earlier one, so the mission lookup
                // keeps the last row for each mission while the group lists keep every row.
                _dicDataByMission[oneData.Mission] = oneData;
            }
        }

        /// <summary>
        /// The returned list is the one held in the lookup, so changes to it stay until Init runs
        /// again.
        /// </summary>
        public List<StoredFeedBack> GetDataByGroup(int Group)
        {
            List<StoredFeedBack> data;
            return _dictDataByGroup.TryGetValue(Group, out data) ? data : null;
        }
        
        public StoredFeedBack GetDataByMission(uint Mission)
        {
            StoredFeedBack data;
            return _dicDataByMission.TryGetValue(Mission, out data) ? data : null;
        }
    }
}
