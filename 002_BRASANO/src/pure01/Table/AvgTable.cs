using pure01.Table.Data;
using GameEngine.Data.Client;

namespace pure01.Table
{

    /// <summary>
    /// Table over avg rows with only the base behaviour.
    /// </summary>
    [FormTable("avg")]
    public class AvgTable : TableBase<Avg>
    {
    }
}
