/*
 * Hero experience rows; the row count serves as the maximum hero level.
 */
namespace GameEngine.Data.Client
{
    [FormTable("hero_exp")]
    public class HeroExpTable : TableBase<HeroExp>
    {
        public override void Verification()
        {
        }

        public int HeroMaxLv => Rows.Count;
    }
}
