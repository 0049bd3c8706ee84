/*
 * Binds the "building_warehouse" table to its row type with an empty verification step.
 */
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("building_warehouse")]
    public class BuildingWarehouseTable : TableBase<BuildingWarehouseSource>
    {
        public override void Verification()
        {
        }
    }
}
