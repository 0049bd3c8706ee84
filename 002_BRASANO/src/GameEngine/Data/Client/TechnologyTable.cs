/*
 * Indexes the "player_research" rows in two levels, first by Type and then by Position, and each
 * position holds its rows in table order. Init clears this index and rebuilds it. The getters
 * return one row at a given level, all rows at a position, the row count there as the maximum
 * level, or the positions a type has. An unknown type or position gives null, 0 or an empty
 * sequence instead of an exception.
 */
using System.Collections.Generic;
using System.Linq;
using Main.Game.Common;
using UnityEngine;

namespace GameEngine.Data.Client
{
    using PositionType = Dictionary<int, List<Technology>>;

    [FormTable("player_research")]
    public class TechnologyTable : TableBase<Technology>
    {
        /// <summary>
        /// Maps each Type to a dictionary from Position to rows. PositionType is the alias for that
        /// inner dictionary.
        /// </summary>
        private Dictionary<int, PositionType> _techGroupIdDict = new Dictionary<int, PositionType>();

        public override void Verification()
        {
        }

        public override void Init()
        {
            _techGroupIdDict.Clear();

            foreach (Technology technology in Rows)
            {
                PositionType positionTypeDict;
                if (!_techGroupIdDict.TryGetValue(technology.Type, out positionTypeDict))
                {
                    positionTypeDict = new PositionType();
                    _techGroupIdDict[technology.Type] = positionTypeDict;
                }

                List<Technology> techs;
                if (!positionTypeDict.TryGetValue(technology.Position, out techs))
                {
                    techs = new List<Technology>();
                    positionTypeDict[technology.Position] = techs;
                }

                // No sorting is done, so each list is in the table's row order.
                techs.Add(technology);
            }
        }

        public Technology GetPostionTechAtLevel(int type, int position, int level)
        {
            PositionType positionTypeDict;
            if (!_techGroupIdDict.TryGetValue(type, out positionTypeDict))
            {
                return null;
            }

            List<Technology> techs;
            if (!positionTypeDict.TryGetValue(position, out techs))
            {
                return null;
            }

            // A linear search that returns the first row whose Level matches, so if two rows share
            // a level the earlier one wins.
            foreach (Technology technology in techs)
            {
                if (technology.Level == level)
                {
                    return technology;
                }
            }

            return null;
        }

        public List<Technology> GetPositionDatas(int type, int position)
        {
            PositionType positionTypeDict;
            if (!_techGroupIdDict.TryGetValue(type, out positionTypeDict))
            {
                return null;
            }

            List<Technology> techs;
            // TryGetValue leaves techs null when the position is missing, so this returns null,
            // just as the unknown-type branch does.
            positionTypeDict.TryGetValue(position, out techs);
            return techs;
        }

        /// <summary>
        /// Uses the number of rows at the position as the maximum level. This assumes one row per
        /// level counting up from 1, so rows at levels 1, 2 and 3 give 3.
        /// </summary>
        public int GetTechMaxLevel(int type, int position)
        {
            PositionType positionTypeDict;
            if (!_techGroupIdDict.TryGetValue(type, out positionTypeDict))
            {
                return 0;
            }

            List<Technology> techs;
            if (!positionTypeDict.TryGetValue(position, out techs))
            {
                return 0;
            }

            return techs.Count;
        }

        /// <summary>
        /// Returns the inner dictionary's key collection without copying it. An unknown type gives
        /// an empty sequence rather than null.
        /// </summary>
        public IEnumerable<int> GetPositionsByType(int type)
        {
            PositionType positionTypeDict;
            if (_techGroupIdDict.TryGetValue(type, out positionTypeDict))
            {
                return positionTypeDict.Keys;
            }

            return Enumerable.Empty<int>();
        }
    }
}
