/*
 * Builds two lookup indexes over the activity_mission rows and answers queries by group and by
 * mission id. Init must run after Rows is filled, because both query methods read only the
 * dictionaries that Init fills. Each method first checks for an IFix patch registered under its
 * own id. If one exists, the method hands the call to that patch and skips its own body.
 */
using System.Collections.Generic;
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{

    [FormTable("activity_mission")]
    public class ActivityMissionTable : TableBase<ActivityMission>
    {
        #region override
        public override void Verification()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14454)) { IFix.WrappersManagerImpl.GetPatch(14454).__Gen_Wrap_1(this); return; } 
        }

        public override void Init()
        {
            if (IFix.WrappersManagerImpl.IsPatched(14455)) { IFix.WrappersManagerImpl.GetPatch(14455).__Gen_Wrap_1(this); return; } 
            // Clearing both indexes first lets Init run again without keeping rows from an earlier
            // load.
            _dictDataByGroup.Clear();
            _dicDataByMission.Clear();
            foreach (ActivityMission data in Rows)
            {
                List<ActivityMission> list;
                if (!_dictDataByGroup.TryGetValue(data.Group, out list))
                {
                    list = new List<ActivityMission>();
                    // All rows of one group share this single list, which keeps them in Rows
                    // order.
                    _dictDataByGroup[data.Group] = list;
                }

                list.Add(data);

                // A later row with the same Mission overwrites an earlier one, so the last such
                // row in Rows wins.
                _dicDataByMission[data.Mission] = data;
            }
        }
        #endregion

        public List<ActivityMission> GetDataByGroup(int Group)
        {
            if (IFix.WrappersManagerImpl.IsPatched(14456)) return IFix.WrappersManagerImpl.GetPatch(14456).__Gen_Wrap_2348(this, Group) as List<ActivityMission>;
            List<ActivityMission> list;
            if (_dictDataByGroup.TryGetValue(Group, out list))
            {
                return list;
            }
            // An unknown group gives null rather than an empty list, so callers must check for
            // null.
            return null;
        }

        public ActivityMission GetDataByMission(uint Mission)
        {
            if (IFix.WrappersManagerImpl.IsPatched(14457)) return IFix.WrappersManagerImpl.GetPatch(14457).__Gen_Wrap_2349(this, Mission) as ActivityMission;
            ActivityMission data;
            if (_dicDataByMission.TryGetValue(Mission, out data))
            {
                return data;
            }
            return null;
        }

        private Dictionary<int, List<ActivityMission>> _dictDataByGroup = new Dictionary<int, List<ActivityMission>>();
        private Dictionary<uint, ActivityMission> _dicDataByMission = new Dictionary<uint, ActivityMission>();
    }
}
