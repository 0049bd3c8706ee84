/*
 * Binds the "cave" table to its row type with empty init and verification steps.
 */
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("cave")]
    public class CaveTable : TableBase<CaveSource>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
        }

    }
}
