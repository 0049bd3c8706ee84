using BRASANO.Game.Camera;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Members are numbered implicitly from 0, so None is what an unset SceneTransitData holds, and
/// inserting a member shifts every later value.
/// </summary>
public enum ScenTransitOperation
{
    None,
    TriggerTeachToEnterScene,//调用触发教学进入场景之前的预置操作
    FromZoneToZoneQuestStage,//调用主线关卡入口
    ToZoneCloseUIAndQuestStage,//主线关卡关闭主城用调用
    FromStageToMapCloseUI,//主线关卡退出到主城用
    ToPVPCloseUIAndInit, //进入PVP预置操作
    FromPVPToMapCloseUI, //退出PVP预置操作
    CameraEventOnEnterMap,//修改镜头
    CameraEventOnAfterLoaded,
    ActiveCastleTeleport,//调用主城传送目的地
    ActiveCastleTeleportWithPos,//调用主城传送目的地
    OpenUI,//预处理UI数据
    ToBattlefieldCloseUIAndInit, //进入据点战预置操作
    FromBattlefieldToMapCloseUI, //退出据点战预置操作
    GuildBuildingBuild,
}
public struct SceneData
{
    public AsyncOperation Op;
    public Scene SceneIns;
}
/// <summary>
/// A struct, so passing it copies the fields, but UIData and Carrier still refer to the same
/// objects.
/// </summary>
public struct SceneTransitData
{
    public ScenTransitOperation transitOperation;
    public float delayTime;
    public string stageMapId; // 主线关卡地图Id
    public ulong zoneId; // 主线关卡城市传送信息
    public uint stageId; // 主线关卡关卡ID 用于播放主线关卡市场背景音乐
    public uint chapterId; // 主线关卡章节ID
    public bool IsExtraTimes; // 任务关卡数据用于切换场景时判断
    public int ItemId; // 任务关卡数据用于切换场景时判断
    public string WndName;
    public IUIData UIData;
    public int CameraEventNoteId;
    public CameraLookSetupData CameraLookSetup;

    /// <summary>
    /// Untyped payload; a reader must cast it back to the type the sender stored.
    /// </summary>
    public object Carrier;
}
/// <summary>
/// 可移动物体类型:
/// common:一般类，切换地图不销毁，分为MapEntity、GlobalEntity、SceneObject,加载资源用轻量版（Load级别最低）；
/// player:玩家，npc：静态npc（分单机建筑打突脸和联网），trop：部队，player，切换地图销毁；
/// land：范围地块，切换地图不销毁，加载资源用Materials下轻量版，加载级别Load2，创建组件>CreateLandComponent。
/// </summary>
public enum MapObjectAssetType
{
    /// <summary>
    /// 轻量版资源
    /// </summary>
    Common,

    /// <summary>
    /// 城堡建筑资源
    /// </summary>
    Castle,

    /// <summary>
    /// 其他玩家城市建筑资源
    /// </summary>
    PlayerCity,

    /// <summary>
    /// 资源点资源
    /// </summary>
    ResCollect,

    /// <summary>
    /// 头顶信息资源
    /// </summary>
    HUD,

    /// <summary>
    /// 要塞建筑资源
    /// </summary>
    Fortress,
}
