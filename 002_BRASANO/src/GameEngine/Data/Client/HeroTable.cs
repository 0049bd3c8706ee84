/*
 * Finds a hero by fragment item id: GetHeroByFragmentId scans Rows in order, returns the first row
 * whose SoulItem matches, and returns null when none does.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTableAttribute("hero")]
    public class HeroTable : TableBase<Hero>
    {
        public override void Verification()
        {
        }

        public Hero GetHeroByFragmentId(int fragmentId)
        {
            foreach (var hero in Rows)
            {
                if (hero.SoulItem == fragmentId)
                    return hero;
            }
            return null;
        }
    }
}
