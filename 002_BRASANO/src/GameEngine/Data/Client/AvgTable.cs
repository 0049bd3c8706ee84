/*
 * Table class for avg rows that adds no behavior to TableBase.
 */
using GameEngine.Data;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{

    [FormTable("avg")]
    public class AvgTable : TableBase<Avg>
    {
    }
}
