/*
 * Binds the map_chest table; its Verification and Init overrides are empty and add no checks or
 * lookups.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("map_chest")]
    public class MapChestTable : TableBase<MapChestSource>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
        }
    }
}
