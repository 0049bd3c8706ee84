/// <summary>
/// Empty is 0, so a default or unset LoadSceneType field reads as Empty rather than as any real
/// scene.
/// </summary>
public enum LoadSceneType
{
    /// <summary>
    /// 空类型
    /// </summary>
    Empty = 0,

    /// <summary>
    /// 启动类型。【Init；第一次资源同步；织入】,
    /// 初始化游戏的资源，对第一次版本如果存在大量资源，则进行资源的下载，结束之后进入织入界面。
    /// </summary>
    GameInit = 1,

    /// <summary>
    /// 入口类型。【VersionCheck，织入场景】,织入场景，织入结束之后，进入主场景
    /// </summary>
    GameEntry = 2,

    /// <summary>
    /// 地图场景
    /// </summary>
    GameMap = 3,

    /// <summary>
    /// 内城
    /// </summary>
    GameCity = 4,

    /// <summary>
    /// 主场景，地图地块类型
    /// </summary>
    GameZone = 5,

    /// <summary>
    /// 竞技场
    /// </summary>
    GamePVP = 6,

    /// <summary>
    /// 据点战
    /// </summary>
    GameBattlefield = 7,
}
