/*
 * Binds the "building_upgrade_detail" table to its row type, adding nothing to TableBase.
 */
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("building_upgrade_detail")]
    public class BuildingUpgradeDetailTable : TableBase<BuildingUpgradeDetail>
    {
    }
}
