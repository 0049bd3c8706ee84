/*
 * Looks up guild technology rows by group and level, by label, and by prerequisite; Init builds a
 * reverse index from each prerequisite id to the techs that need it, and the label query reuses
 * one shared result list.
 */
namespace GameEngine.Data.Client
{
    using System.Collections.Generic;

    [FormTable("guild_technology")]
    public class GuildTechnologyTable : TableBase<GuildTechnologySource>
    {
        /// <summary>
        /// Key is a PrepositionId value; the list holds every source naming it, so a tech with two
        /// prerequisites appears under both keys.
        /// </summary>
        private Dictionary<uint, List<GuildTechnologySource>> _relativeTech = new Dictionary<uint, List<GuildTechnologySource>>();

        public const int T2001_DepotGroupId = 2001;

        public const int T12401_CityOccupyMaxCount = 12401;

        public override void Init()
        {
            base.Init();
            _relativeTech.Clear();
            foreach (var source in GetAllData())
            {
                foreach (var u in source.PrepositionId)
                {
                    if (!_relativeTech.TryGetValue(u, out var left))
                    {
                        left = new List<GuildTechnologySource>();
                        _relativeTech[u] = left;
                    }

                    left.Add(source);
                }
            }
        }

        public override void Verification()
        {
        }

        /// <summary>
        /// Linear scan returning the first row whose Number matches the group and whose Level
        /// matches; null when none does.
        /// </summary>
        public GuildTechnologySource GetTechAtLevel(uint techGroup, uint level)
        {
            for (var i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].Number == techGroup && level == Rows[i].Level)
                {
                    return Rows[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns 0 when no row has this Number.
        /// </summary>
        public uint GetMaxLevel(uint techGroup)
        {
            uint maxLv = 0;
            for (int i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].Number == techGroup && maxLv < Rows[i].Level)
                {
                    maxLv = Rows[i].Level;
                }
            }

            return maxLv;
        }

        public List<GuildTechnologySource> GetRelativeTechList(uint techId)
        {
            // Null, not an empty list, when no tech lists techId as a prerequisite.
            _relativeTech.TryGetValue(techId, out var aff);
            return aff;
        }

        /// <summary>
        /// One list is reused by every call, so a returned list is overwritten by the next
        /// GetTechListByLabel call; copy it to keep it.
        /// </summary>
        private List<GuildTechnologySource> _techListCache = new List<GuildTechnologySource>();
        public List<GuildTechnologySource> GetTechListByLabel(int label)
        {
            _techListCache.Clear();
            for (var i = 0; i < Rows.Count; i++)
            {
                var source = Rows[i];
                if (source.Label == label)
                {
                    _techListCache.Add(source);
                }
            }

            return _techListCache;
        }
    }
}
