/*
 * Finds guild box rows by tier and level by scanning the loaded rows one by one.
 */
namespace GameEngine.Data.Client
{
    [FormTable("guild_box")]
    public class GuildBoxTable : TableBase<GuildBox>
    {
        public override void Init()
        {
        }

        /// <summary>
        /// Returns the first row whose BoxTier equals rank and whose BoxLv equals level, or null if
        /// none matches.
        /// </summary>
        public GuildBox GetGuildBoxByRankAndLevel(int rank, int level)
        {
            for (int i = 0; i < this.Rows.Count; i++)
            {
                var one = this.Rows[i];
                if (one.BoxTier == rank && one.BoxLv == level)
                {
                    return one;
                }
            }

            return null;
        }
    }
}
