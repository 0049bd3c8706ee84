/*
 * Loads duel_reward rows as DuelReward, with no extra checks or indexes.
 */
namespace GameEngine.Data.Client
{
    [FormTable("duel_reward")]
    public class DuelRewardTable : TableBase<DuelReward>
    {
        public override void Verification()
        {
        }
    }
}
