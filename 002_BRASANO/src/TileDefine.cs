/*
 * Fixed map dimensions and the numeric codes for block types and climates.
 */
using UnityEngine;

public class TileDefine
{
    public const int MAP_WIDTH = 4800; // 600 * 8
    public const int MAP_HEIGHT = 4800; // 600 * 8
    public const int TILE_UNIT_SIZE = 8; // Tiledmap uses 8 Unit as 1 Meter
    /// <summary>
    /// 4800 / 8 gives 600 tiles per side; MAP_BLOCK_MAX is this count squared.
    /// </summary>
    public const int TILE_WIDTH_COUNT = MAP_WIDTH / TILE_UNIT_SIZE; // 600
    public const int TILE_HEIGHT_COUNT = MAP_HEIGHT / TILE_UNIT_SIZE; // 600
    
    public const int MAP_BLOCK_MAX = 360000; // 600 * 600 @ 8unit格 * 8unit格
    public const int TILE_ATTRIBUTE_BLOCK_SIZE = 4;
    public const int TILE_ATTRIBUTE_MAP_SIDE_COUNT = 1200;
    /// <summary>
    /// Equals TILE_ATTRIBUTE_MAP_SIDE_COUNT squared.
    /// </summary>
    public const int MAP_ATTRIBUTE_MAX = 1440000; // 1200 * 1200

    /// <summary>
    /// Block-type codes and the climate codes below both start at 0, so a value has meaning only
    /// together with the kind of field it is stored in.
    /// </summary>
    public const uint BLOCK_TYPE_PATH = 0;
    public const uint BLOCK_TYPE_RIVER = 1; // 河流
    public const uint BLOCK_TYPE_UNTELEPORTABLE = 2; // 大面积不可传送物 （动静不结合的无限广播问题）
    public const uint BLOCK_TYPE_MOUNTAIN = 3;
    public const uint BLOCK_TYPE_CASTLE_1 = 4; // 宫殿1
    public const uint BLOCK_TYPE_CASTLE_2 = 5; // 宫殿2
    public const uint BLOCK_TYPE_CASTLE_3 = 6; // 宫殿3
    public const uint BLOCK_TYPE_CASTLE_4 = 7; // 宫殿4
    public const uint BLOCK_TYPE_BORN = 8;
    public const uint BLOCK_TYPE_DECORATION = 9;

    public const uint BLOCK_CLIMATE_RAINFOREST = 0;
    public const uint BLOCK_CLIMATE_SNOWFIELD = 1;
    public const uint BLOCK_CLIMATE_GRASSLAND = 2;
    public const uint BLOCK_CLIMATE_DESERT = 3;

}
