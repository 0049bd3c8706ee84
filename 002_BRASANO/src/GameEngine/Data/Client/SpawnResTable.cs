/*
 * Finds the highest Level among the "spawn_resource" rows that have a given Resource, by scanning
 * every row.
 */
namespace GameEngine.Data.Client
{
    [FormTable("spawn_resource")]
    public class SpawnResTable : TableBase<SpawnRes>
    {
        /// <summary>
        /// Starts at 1, so an unknown resource gives 1, and rows at levels 1, 3 and 2 give 3.
        /// </summary>
        public int GetSpawnResMaxLevelByResourceId(int resourceId)
        {
            int level = 1;
            for (int i = 0; i < Rows.Count; i++)
            {
                SpawnRes data = Rows[i];
                if (data.Resource == resourceId && data.Level > level)
                {
                    level = data.Level;
                }
            }
            return level;
        }
    }
}
