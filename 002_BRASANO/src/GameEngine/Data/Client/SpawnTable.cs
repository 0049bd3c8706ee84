/*
 * Binds the "spawn" form table to Spawn rows and adds nothing to the base table.
 */
namespace GameEngine.Data.Client
{
    [FormTable("spawn")]
    public class SpawnTable : TableBase<Spawn>
    {
    }
}
