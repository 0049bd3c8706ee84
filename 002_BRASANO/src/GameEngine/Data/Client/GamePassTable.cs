/*
 * Loads game_pass rows as GamePass. Init and Verification do nothing here.
 */
namespace GameEngine.Data.Client
{
    [FormTable("game_pass")]
    public class GamePassTable : TableBase<GamePass>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
        }
    }
}
