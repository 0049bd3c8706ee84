/*
 * Loads guild_member_function rows as GuildMemberFunction with an empty Verification.
 */
namespace GameEngine.Data.Client
{
    [FormTable("guild_member_function")]
    public class GuildMemberFunctionTable : TableBase<GuildMemberFunction>
    {
        public override void Verification()
        {
        }
    }
}
