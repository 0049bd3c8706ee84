/*
 * Groups name text ids by position in Init, then draws one at random for a position; Init must run
 * first, as it creates both the map and the Random.
 */
namespace GameEngine.Data.Client
{
    using System;
    using System.Collections.Generic;

    [FormTable("guild_name_generate")]
    public class GuildNameGenerateTable : TableBase<GuildNameGenerate>
    {
        private Random _random;

        /// <summary>
        /// Position to TextString ids in row order; a repeated id stays repeated, so it is drawn
        /// more often.
        /// </summary>
        private Dictionary<int, List<int>> _positionToNameIds;

        public override void Verification()
        {
        }

        public override void Init()
        {
            _random = new Random();
            _positionToNameIds = new Dictionary<int, List<int>>();
            for (var i = 0; i < Rows.Count; i++)
            {
                var data = Rows[i];
                if (!_positionToNameIds.TryGetValue(data.Position, out var nameIds))
                {
                    nameIds = new List<int>();
                    _positionToNameIds.Add(data.Position, nameIds);
                }

                nameIds.Add(data.TextString);
            }
        }

        public int GetRandomNameId(int position)
        {
            // An unknown position returns 0.
            if (!_positionToNameIds.TryGetValue(position, out var list))
            {
                return 0;
            }

            var index = _random.Next(0, list.Count);
            return list[index];
        }
    }
}
