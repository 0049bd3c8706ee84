/*
 * Teleport position data that also carries the building id given at construction.
 */
namespace UIFramework
{
    public class UIGuildBuildingCreateData : IUICastleTelportData
    {
        public int BuildingId
        {
            get;
            private set;
        }
        
        public UIGuildBuildingCreateData(int buildingId)
        {
            BuildingId = buildingId;
        }
    }
}
