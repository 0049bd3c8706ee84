/*
 * Keeps a copy of the rows sorted by ascending Order, rebuilt on each Init.
 */
namespace GameEngine.Data.Client
{
    using System.Collections.Generic;

    [FormTable("guild_suggest")]
    public class GuildSuggestTable : TableBase<GuildSuggest>
    {
        private readonly List<GuildSuggest> _sortedSuggest = new List<GuildSuggest>();

        public List<GuildSuggest> SortedSuggest => _sortedSuggest;

        public override void Verification()
        {
        }

        public override void Init()
        {
            _sortedSuggest.Clear();
            _sortedSuggest.AddRange(Rows);
            // List.Sort is unstable, so rows sharing an Order value have no fixed relative order.
            _sortedSuggest.Sort((x, y) => { return x.Order.CompareTo(y.Order); });
        }
    }
}
