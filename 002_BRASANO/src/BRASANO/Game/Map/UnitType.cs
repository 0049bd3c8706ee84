namespace BRASANO.Game.Map
{
    // 应该是NetUnit的概念；递增ID，目的是读数据减少额外开销；添加类型需要和服务器侧对齐；
    public enum UnitType
    {
        UnitType_Invalid = 0,
        /// <summary>
        /// Values must match the server, so existing numbers must never change; a new type gets the
        /// next free number on both sides.
        /// </summary>
        Troop = 1,
        Castle = 2,
        City = 3,
        Resource = 4,
        Rally = 5,
        Npc = 6,
        Fortress = 7,

        Scout = 8,
        Collect = 9,
        Cave = 10,
        Bunker = 11,
        BattlefieldCity = 12,
        BattlefieldHQ = 13,
        GuildingBuilding = 14,
    }

}
