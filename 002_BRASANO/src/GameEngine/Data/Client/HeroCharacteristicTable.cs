/*
 * Binds hero characteristic rows, adding no lookups or checks.
 */
namespace GameEngine.Data.Client
{
    [FormTable("hero_characteristic")]
    public class HeroCharacteristicTable : TableBase<HeroCharacteristic>
    {
    }
}
