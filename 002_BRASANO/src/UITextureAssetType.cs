/// <summary>
/// Members are numbered implicitly from 0, so inserting one shifts the value of every member after
/// it.
/// </summary>
public enum UITextureAssetType
{
    Common,
    Equip,

    // MapEntity的兵种碾压状态头像框
    RankFrame,

    //变大的选人禁用图
    SelectHeroRankBack,

    //八角形武将图片背景
    Hero,

    //八角形武将图片背景
    OctagonRankBack,

    //建造部队
    BuildArmy,

    //公会
    Guild,

    //公会旗帜 图腾
    GuildFlagTotem,

    Rally,
    Slice,

    // 拼图的武将背景框
    PuzzleRankBack,

    //活动角斗场利兵图标
    Soldier,

    Build,
    Gacha,
    Country,
    Quest,
    LevelNum,
    Teach,
    Activity,
    Map,
    Milestone,
    VIP,
    //超值礼包NieR活动 钻石魔石掉落盒子资源
    PurchaseLimitesRewardBox,
    //CitySkin
    CitySkin,
    //神殿武将拼图框
    FollowerPuzzleRankBack,
}
