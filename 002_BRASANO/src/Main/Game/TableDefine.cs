namespace Main.Game
{
    using UnityEngine;
    using Game.Common;
    using static Main_TableDefine;

    public class TableDefine
    {
        /// <summary>
        /// The start and end markers share values with Farmland (12) and FolkHouse (16), so the
        /// resource building range is inclusive. Sawmill 13, Quarry 14 and MiningFarm 15 take
        /// implicit values, and inserting a member after Farmland would shift them. Because 12 and
        /// 16 each carry two names, turning those values into text may yield either name.
        /// </summary>
        public enum BuildingType : uint
        {
            /// <summary>
            /// 市政厅
            /// </summary>
            Hall = 1,

            /// <summary>
            /// 城墙
            /// </summary>
            Wall = 2,

            /// <summary>
            /// 军营（武将房）
            /// </summary>
            MilitaryCamp = 3,

            /// <summary>
            /// 医院
            /// </summary>
            Hospital = 4,

            /// <summary>
            /// 五星台
            /// </summary>
            StarDesk = 7,

            /// <summary>
            /// 兵工厂（月度评定）
            /// </summary>
            MonthlyReview = 8,

            /// <summary>
            /// 商店
            /// </summary>
            Store = 9,

            /// <summary>
            /// 祭祀厅
            /// </summary>
            Temple = 11,

            /// <summary>
            /// 资源建筑起始Index
            /// </summary>
            ResourceBuildingStartIndex = 12,

            /// <summary>
            /// 农田（资源建筑）
            /// </summary>
            Farmland = 12,

            /// <summary>
            /// 木土场（住宅楼）
            /// </summary>
            Sawmill,

            /// <summary>
            /// 石矿场
            /// </summary>
            Quarry,

            /// <summary>
            /// 铁矿场
            /// </summary>
            MiningFarm,

            /// <summary>
            /// 民宅
            /// </summary>
            FolkHouse = 16,

            /// <summary>
            /// 资源建筑结束Index
            /// </summary>
            ResourceBuildingEndIndex = 16,

            /// <summary>
            /// 府库
            /// </summary>
            Warehouse = 17,

            /// <summary>
            /// 司农府
            /// </summary>
            CouncilofAgriculture = 18,

            /// <summary>
            /// 学院
            /// </summary>
            Academy = 20,

            /// <summary>
            /// 箭塔
            /// </summary>
            Tower = 26,

            /// <summary>
            /// 皇城
            /// </summary>
            Manor = 27,

            /// <summary>
            /// 市场
            /// </summary>
            Market = 28,
        }

        /// <summary>
        /// 通行证任务类型
        /// </summary>
        public enum GamePassMissionType
        {
            /// <summary>
            /// 赛季任务
            /// </summary>
            Season = 0,

            /// <summary>
            /// 周任务
            /// </summary>
            Week = 1,

            /// <summary>
            /// 日任务
            /// </summary>
            Daily = 2,
        }

        #region 世界引导、NPC拉人
        /// <summary>
        /// 联盟推荐类型，需与服务端GuildSuggestType保持一致
        /// </summary>
        public enum GuildSuggestType
        {
            /// <summary>
            /// 传送
            /// </summary>
            Teleport = 1,

            /// <summary>
            /// 集结
            /// </summary>
            JoinRally = 2,

            /// <summary>
            /// 领取宝藏
            /// </summary>
            ReceiveTreasure = 3,

            /// <summary>
            /// 掠夺敌人
            /// </summary>
            AttackBunker = 4,

            /// <summary>
            /// 进攻城市
            /// </summary>
            AttackCity = 5,

            /// <summary>
            /// 攻击都城
            /// </summary>
            AttackCapital = 6,

            /// <summary>
            /// 进攻关卡
            /// </summary>
            AttackPass = 7,

            /// <summary>
            /// 进攻皇城
            /// </summary>
            AttackImperialCity = 8,

            /// <summary>
            /// 进攻要塞
            /// </summary>
            AttackFortress = 9,
        }
        #endregion

        #region 建筑相关
        /// <summary>
        /// The int is cast through uint before becoming a ResourceId, so a negative id wraps around
        /// instead of failing. Any unlisted id yields FoodGatherRate, the same as Food itself, so
        /// callers cannot tell an unknown resource from food.
        /// </summary>
        public static AttributeType GetGatherRateAttrByResourceId(int resourceId)
        {
            AttributeType attrId = AttributeType.FoodGatherRate;
            switch ((ResourceId)(uint)resourceId)
            {
                case ResourceId.Food:
                    attrId = AttributeType.FoodGatherRate;
                    break;
                case ResourceId.Wood:
                    attrId = AttributeType.WoodGatherRate;
                    break;
                case ResourceId.Stone:
                    attrId = AttributeType.StoneGatherRate;
                    break;
                // Metal uses the iron gather rate.
                case ResourceId.Metal:
                    attrId = AttributeType.IronGatherRate;
                    break;
                case ResourceId.Money:
                    attrId = AttributeType.MoneyGatherRate;
                    break;
                default:
                    attrId = AttributeType.FoodGatherRate;
                    break;
            }
            return attrId;
        }
        #endregion

        /// <summary>
        /// Only Command and Stamina have action points; every other resource gives None.
        /// </summary>
        public static CommonDefine.ActionPointId GetActionPointId(ResourceId resourceId)
        {
            switch (resourceId)
            {
                case ResourceId.Command:
                    return CommonDefine.ActionPointId.Command;
                case ResourceId.Stamina:
                    return CommonDefine.ActionPointId.Stamina;
                default:
                    return CommonDefine.ActionPointId.None;
            }
        }

        /// <summary>
        /// Unlisted search types fall back to Food rather than failing.
        /// </summary>
        public static ResourceId GetResourceIdByMapSearchType(CommonDefine.MapSearchType mapSearchType)
        {
            switch (mapSearchType)
            {
                case CommonDefine.MapSearchType.Food:
                    return ResourceId.Food;
                case CommonDefine.MapSearchType.Wood:
                    return ResourceId.Wood;
                case CommonDefine.MapSearchType.Stone:
                    return ResourceId.Stone;
                case CommonDefine.MapSearchType.Metal:
                    return ResourceId.Metal;
                default:
                    return ResourceId.Food;
            }
        }

        /// <summary>
        /// 系统运营活动类型=》通过GM工具配置
        /// 该枚举类型服务器做参考依据，因此增加活动界面必须置于End的前端
        /// </summary>
        public enum OperatingActivityType
        {
            None = 0,
            /// <summary>
            /// Start shares the value 1 with GoldItemmall. Later members count up implicitly:
            /// Recharge is 2, TripleRebate is 12 and End is 13. The server relies on these numbers,
            /// so a new kind goes directly before End, because inserting it earlier shifts every
            /// later value.
            /// </summary>
            Start = 1,          // 开始符
            GoldItemmall = 1,       // 黄金直购
            Recharge,           // 充值
            LimitPackage,       // 限购礼包      
            DailyPackage,       // 每日礼包
            MonthlyCard,        // 月卡
            GrowthFund,         // 成长基金
            DailyStoredFeedBack,// 回赠活动
            WeeklyPackage,      // 每周礼包
            MonthlyPackage,     // 每月礼包
            FirstStored,        // 首冲
            FirstPurchaseGiftPack,  // 首购礼包
            TripleRebate,       // 三倍返利
            End,                // 结束符
        }

        /// <summary>
        /// 系统运营活动购买接口类型
        /// </summary>
        public enum PurchaseType
        {
            /// <summary>
            /// Values are implicit, with OperatingActivity 0 and FirstStoredActivityType 1, so
            /// reordering the members changes them.
            /// </summary>
            OperatingActivity,            // 游戏运营活动
            FirstStoredActivityType,      // 首冲活动
        }
    }
}
