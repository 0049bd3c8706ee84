/*
 * Binds the map_buff_wine table; its Verification and Init overrides are empty and add no checks
 * or lookups.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client {
    [FormTableAttribute("map_buff_wine")]
	public class MapBuffWineTable : TableBase<MapBuffWineSource>{
        public override void Verification()
        {
            
        }
        public override void Init()
        {
        }
    }
}
