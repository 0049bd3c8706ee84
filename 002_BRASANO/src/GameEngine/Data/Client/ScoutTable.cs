/*
 * Binds the scout table to Scout rows with no added lookups.
 */
using CommonUtility;

namespace GameEngine.Data.Client
{
    [FormTable("scout")]
    public class ScoutTable : TableBase<Scout>
    {
    }
}
