/*
 * Maps a skin id and castle level to a prefab name. CommonSettingsTable turns the level into an
 * index, and the skin row picks the prefab at that index.
 */
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("cityskin")]
    public class CitySkinTable : TableBase<CitySkinRow>
    {
        public override void Init()
        {
        }

        /// <summary>
        /// Returns an empty string for an unknown skin id. The level index is computed before that
        /// check.
        /// </summary>
        public string GetCitySkinPrefabName(uint skinId, int castleLevel)
        {
            int levelIndex = FormSystem.Table.CommonSettingsTable.GetCastleSkinLevel(castleLevel);
            var data = GetData(skinId);
            if (data == null)
            {
                return string.Empty;
            }
            return data.GetPrefabByIndex(levelIndex);
        }
    }
}
