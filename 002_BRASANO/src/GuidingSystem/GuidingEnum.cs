/*
 * Enums that configure guide steps: the kind of step, where a pointing arrow turns, which building
 * button to go to, how a building is found and which one is picked by level, and which hero to
 * select from a list.
 */
namespace GuidingSystem
{
    public enum GuidingGroupStepType
    {
        Arrow,                               // 箭头
        OpenUI,                              // 打开UI 财神殿，升一级建造界面...
        BuildingSelect,                      // 指定场景内的建筑
        EnterScene,                          // 前往指定场景
        BuildingUnLock,                      // 建造可解锁的建筑
        SelectCanUpgradeBuilding,            // 在领地中选择可以升级的建筑
    }
    public enum GuidingArrowPosType : int
    {
        Pos,// 转向目标点
        GOPos,// 转向GO
        NowSelectBuidingButton,// 转向当前领地界面已经选择的城池升级按钮
    }

    public enum GuidingBuildingGoButton : int
    {
        GoLvUpOrSpeedUpButton,                  // 升级
        GoFuncionButton,                        // 进入
    }

    public enum GuidingBuildingFindType : int
    {
        TableId,                                    // 精确搜索  取值:int
        TableType,                                  // 弹框搜索  取值:int
        /// <summary>
        /// PercentageXY takes a string of the x01_y01 form, while the other two find types take an
        /// int.
        /// </summary>
        PercentageXY,                               // 百分比搜索   取值:x01_y01
    }
    public enum GuidingBuildingButtonFindType : int
    {
        Param,                                    //  用建造参数
        CustomPriority,                           //  设置优先级用capital_id
    }
    public enum GuidingBuildingSelectType : int
    {
        SelectMaxLevel,
        SelectMinLevel
    }

    public enum GuidingSelectHeroType
    {
        /// <summary>
        /// Values start at 1, so a 0 read into this enum matches none of its names.
        /// </summary>
        SelectFirst = 1, // 英雄列表第一个
        SelectMaxLevel = 2, // 等级最高
        SelectMaxRank = 3, // 品阶最高
        SelectMaxStar = 4, // 星级最高
    }
}
