using UnityEngine;

public enum HLODDisplayLayer
{
    WorldMap,
    Palace,
}

/// <summary>
/// NoLOD is 0 and the levels step by 10, so levels compare numerically: LOD2 (30) is above LOD1
/// (20).
/// </summary>
public enum HLODLevel
{
    NoLOD = 0,
    LOD0 = 10,
    LOD1 = 20,
    LOD2 = 30,
    LOD3 = 40,
}

public enum HLODGroupType
{
	//////////////////////////////////////////////////////////////////////////在大世界、宫殿中显示
	Troop = 0,       //部队
    Fortress = 1,    //要塞
    Ground = 2,      //地面
    Mountain = 3,    //大地图山谷
    River = 4,       //水面
    Tree = 5,        //树
    Resource = 6,    //资源
    Fortress_fx=7,   //要塞特效
    Player = 8,      //玩家中的Entity
    City = 9,        //玩家科技城
    NPC=10,           //NPC
    PlayerHUD = 11,  //野外玩家名字条
    CityHUD = 12,    //科技城名字条
    ResourceHUD = 13, //资源名字条
    FortressHUD = 14, //要塞名字条
    Bookmark = 15,//大地图采集书签
    MarkHUD = 16,       //标记名字条
    Mark = 17,          //标记
    Battle_fx = 18,     //战场特效
    TroopHUD = 19,      //部队名字条和血条
    NPCHUD = 20,           //NPC名字条
    PalaceHUD = 21,
    MapLandMesh=22,//地域的mesh显示
    MapResFertileMesh=23,//澍雨的范围
    UI=24,
    Buffwine = 25, //酒buff
    CaveHUD = 26,//洞口的那些东西
}

public enum HLODShownFilterType
{
    /// <summary>
    /// None is 0, so a default value applies no filter.
    /// </summary>
    None,
    GuildMember,//同盟成员
    Resource,
    Npc,
    Mark,
}
