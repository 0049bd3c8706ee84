/*
 * Exposes the player_avatar rows through TableBase with no extra indexing.
 */
using static Main_TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("player_avatar")]
    public class PlayerAvatarTable : TableBase<PlayerAvatar>
    {
        public override void Verification()
        {
        }

        public override void Init()
        {
        }
    }
}
