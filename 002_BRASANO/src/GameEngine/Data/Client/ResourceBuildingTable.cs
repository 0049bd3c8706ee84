/*
 * Looks up a resource_building row by building id and level with a linear scan of Rows, returning
 * the first row that matches both or null. The BuildingType overload converts the enum to uint and
 * delegates to the other overload.
 */
using CommonUtility;
using static Main.Game.TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("resource_building")]
    public class ResourceBuildingTable : TableBase<ResourceBuildingSource>
    {
        /// <summary>
        /// Overridden with an empty body that does not call base.Init, so nothing is built on load.
        /// </summary>
        public override void Init()
        {
        }

        /// <summary>
        /// 获取指定Id的资源类型建筑建筑
        /// </summary>
        public ResourceBuildingSource GetResourceInfo(BuildingType buildingId, int lv)
        {
            return GetResourceInfo((uint)buildingId, lv);
        }

        /// <summary>
        /// 获取指定Id的资源类型建筑建筑
        /// </summary>
        public ResourceBuildingSource GetResourceInfo(uint buildingId, int lv)
        {
            for (var i = 0; i < Rows.Count; i++)
            {
                var row = Rows[i];
                if (row.Lv == lv && row.BuildingId == buildingId)
                {
                    return row;
                }
            }

            return null;
        }
    }
}
