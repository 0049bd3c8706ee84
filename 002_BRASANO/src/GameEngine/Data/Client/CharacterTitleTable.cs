/*
 * Binds the "character_title" table to its row type with an empty verification step.
 */
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("character_title")]
    public class CharacterTitleTable : TableBase<CharacterTitleSource>
    {
        public override void Verification()
        {
        }
    }
}
