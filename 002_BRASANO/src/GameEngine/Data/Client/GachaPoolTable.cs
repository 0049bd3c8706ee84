/*
 * Keeps gacha settings in insertion order and looks one up by Id with a linear scan.
 */
using System.Collections.Generic;
using GachaSetting = global::Game.Protobuf.Types.GachaSetting;

namespace GameEngine.Data.Client
{
    public class GachaPoolTable
    {
        private List<GachaSetting> _gachaSettingList;

        public GachaPoolTable()
        {
            _gachaSettingList = new List<GachaSetting>();
        }

        /// <summary>
        /// Returns the first added setting whose Id matches, or the default value when none does.
        /// </summary>
        public GachaSetting GetData(int id)
        {
            return _gachaSettingList.Find(setting => setting.Id == id);
        }

        /// <summary>
        /// Duplicates are judged by GachaSetting's Equals, not by Id alone.
        /// </summary>
        public void AddTableData(GachaSetting gachaSetting)
        {
            if (_gachaSettingList.Contains(gachaSetting))
            {
                return;
            }

            _gachaSettingList.Add(gachaSetting);
        }
    }
}
