/*
 * Binds the policy form to PolicySource rows; all behavior comes from TableBase.
 */
namespace GameEngine.Data.Client
{
    [FormTable("policy")]
    public class PolicyTable : TableBase<PolicySource>
    {
        public PolicyTable()
        {
        }
    }
}
