/*
 * Groups kingdom war reward rows by reward type. Init calls the base Init, then turns each row's
 * Group into a KingdomWarRewardType through its string form and appends the row to that type's
 * list in Rows order. TryGetRewardListByType reads this map and logs an error when a type has no
 * rows.
 */
using System.Collections.Generic;
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("kingdomwar_reward")]
    public class KingdomWarRewardTable : TableBase<KingdomWarRewardSource>
    {
        public override void Init()
        {
            base.Init();
            for (int i = 0; i < Rows.Count; i++)
            {
                KingdomWarRewardSource kingdomWarRewardSource = Rows[i];
                KingdomWarRewardType KingdomWarRewardType;
                // Group goes through ToString and Enum.TryParse; a row whose text is rejected is
                // logged and skipped, not stored.
                if (!System.Enum.TryParse(kingdomWarRewardSource.Group.ToString(), out KingdomWarRewardType))
                {
                    CommonUtility.Debug.LogError("KingdomWarRewardTable Init Error, undefined KingdomWarRewardType Value : " + kingdomWarRewardSource.Group.ToString());
                    continue;
                }

                if (!_warRewardTypeToRewardList.ContainsKey(KingdomWarRewardType))
                {
                    _warRewardTypeToRewardList[KingdomWarRewardType] = new List<KingdomWarRewardSource>();
                }
                _warRewardTypeToRewardList[KingdomWarRewardType].Add(kingdomWarRewardSource);
            }
            
        }
        private Dictionary<KingdomWarRewardType, List<KingdomWarRewardSource>> _warRewardTypeToRewardList = new Dictionary<KingdomWarRewardType, List<KingdomWarRewardSource>>();
        

        public bool TryGetRewardListByType(KingdomWarRewardType kingdomWarRewardType, out List<KingdomWarRewardSource> rewardSourceList)
        {
            if (!_warRewardTypeToRewardList.TryGetValue(kingdomWarRewardType, out rewardSourceList))
            {
                // On a miss the out list is null and an error is logged, so callers should check
                // the return value rather than the list.
                CommonUtility.Debug.LogError("KingdomWarRewardTable TryGetRewardListByType Error, can't found RewardList KingdomWarRewardType : " + kingdomWarRewardType.ToString());
                return false;
            }

            return true;
        }
    }
}
