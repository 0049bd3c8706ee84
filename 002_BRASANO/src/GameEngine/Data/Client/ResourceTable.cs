/*
 * Binds the resource table to ResourceRow rows with no added lookups.
 */
using CommonUtility;

namespace GameEngine.Data.Client
{
    [FormTable("resource")]
    public class ResourceTable : TableBase<ResourceRow>
    {
    }
}
