/*
 * Binds the "temple_critbonus" form table to its row type and adds nothing to the base table.
 */
namespace GameEngine.Data.Client
{
    [FormTable("temple_critbonus")]
    public class TempleCritBonusTable : TableBase<TempleCritBonusSource>
    {
    }
}
