/*
 * When the table initialises, it calls Init on every WorldBossSource row that GetAllData returns.
 * Verification is overridden with an empty body.
 */
namespace GameEngine.Data.Client
{
    [FormTable("worldboss")]
    public class WorldBossTable : TableBase<WorldBossSource>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
            foreach (WorldBossSource source in GetAllData())
            {
                source.Init();
            }
        }
    }
}
