/*
 * Loads firststored_package rows as FirstStored. Init and Verification do nothing here.
 */
namespace GameEngine.Data.Client
{
    [FormTable("firststored_package")]
    public class FirstStoredTable : TableBase<FirstStored>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
        }
    }
}
