/*
 * Maps a dues level to a fixed rate from a built-in table, not from the loaded rows.
 */
using System.Collections.Generic;

namespace GameEngine.Data.Client
{
    [FormTable("dues")]
    public class DuesTable : TableBase<DuesSource>
    {
        private static readonly Dictionary<int, int> _levelDuesLookup = new Dictionary<int, int>()
        {
            {1, 5},
            {2, 8},
            {3, 10},
            {4, 20},
            {5, 30},
            {6, 40},
            {7, 50},
            {8, 60},
            {9, 70},
            {10, 80},
            {11, 90},
            {12, 95},
        };

        /// <summary>
        /// Levels 1 to 12 give rates from 5 up to 95; for example, level 4 gives 20. Any other
        /// level, such as 0 or 13, gives 0.
        /// </summary>
        public int GetDuesRate(int duesLevel)
        {
            if (!_levelDuesLookup.TryGetValue(duesLevel, out var rate))
            {
                return 0;
            }

            return rate;
        }
    }
}
