/*
 * Binds the "chapter_mission" table to its row type with empty init and verification steps.
 */
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("chapter_mission")]
    public class ChapterMissionTable : TableBase<ChapterMissionSource>
    {
        public override void Init()
        {
        }

        public override void Verification()
        {
        }
    }
}
