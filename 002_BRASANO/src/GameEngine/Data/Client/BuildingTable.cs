/*
 * Binds the "building" table to BuildingSource rows and adds a lookup by building ID.
 */
using System.Collections.Generic;
using Google.FlatBuffers;
using GameEngine.Data.Client;

namespace GameEngine.Data.Client
{
    [FormTable("building")]
    public class BuildingTable : TableBase<BuildingSource>
    {
        public override void Init()
        {
        }

        /// <summary>
        /// 以建築物ID來取得建築物資料
        /// </summary>
        public BuildingSource GetBuildingByBuildingID(uint buildingID)
        {
            // Scans every row on each call and returns the first whose BuildingId matches, or null
            // if none does.
            List<BuildingSource> rList = GetAllData();
            for (int i = 0; i < rList.Count; i++)
            {
                if (rList[i].BuildingId == buildingID)
                {
                    return rList[i];
                }
            }
            return null;
        }
    }
}
