/*
 * Loads grow_fund rows as GrowFund. Init and Verification do nothing here.
 */
namespace GameEngine.Data.Client
{
    [FormTable("grow_fund")]
    public class GrowFundTable : TableBase<GrowFund>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
        }
    }
}
