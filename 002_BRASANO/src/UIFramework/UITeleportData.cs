/*
 * Teleport position data extended with the item id and teleport type given at construction; both
 * are read-only afterwards.
 */
using static Main_TableDefine;

namespace UIFramework
{
    public class UITeleportData : IUICastleTelportData
    {
        public int ItemId
        {
            get;
            private set;
        }
        
        public TeleportType TeleportType
        {
            get;
            private set;
        }
        
        public UITeleportData(int itemId, TeleportType teleportType)
        {
            ItemId = itemId;
            TeleportType = teleportType;
        }
    }
}
