/*
 * Binds the "trigger_package" form table to its row type and adds nothing to the base table.
 */
namespace GameEngine.Data.Client
{
    [FormTable("trigger_package")]
    public class TriggerPackageTable : TableBase<TriggerPackageSource>
    {
    }
}
