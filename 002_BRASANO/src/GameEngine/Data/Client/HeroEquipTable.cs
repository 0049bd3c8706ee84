/*
 * Binds hero equipment rows, with an empty Verification.
 */
namespace GameEngine.Data.Client
{
    [FormTable("hero_equip")]
    public class HeroEquipTable : TableBase<HeroEquipSource>
    {
        public override void Verification()
        {
        }
    }
}
