/*
 * Shared constants for the chunk grid, LOD layer names and collider tags, plus the serialized
 * per-cell chunk array and prefab object lists of the chunk asset.
 */
using UnityEngine;
using System.Collections.Generic;
using Brivario;
using Brivario.Map;

public partial class ChunkPrefabData : ScriptableObject
{
    public const string CHUNK_ADDRESSABLE_NAME = "Assets/Res/ChunkData/ChunkSetting.asset";

    public const string REGEX_LODLAYER = "(?<=lod)[0-9]+";

    public const string REGEX_GONAME_FILTER = @"(?<!\((\w)*)\w{2,}(?=( \()*)";

    /// <summary>
    /// The full world grid is 40 by 40 cells, so chunkData holds 1600 entries.
    /// </summary>
    public const int WORLD_CELL_WIDTH = 40;
    public const int WORLD_CELL_HEIGHT = 40;

    public const int CELL_SIZE = 6;

    /// <summary>
    /// Chunks span half the world cells per axis: 40 / 2 = 20 cells, and 20 * CELL_SIZE 6 = 120
    /// units per chunk side.
    /// </summary>
    public const int CHUNK_CELL_WIDTH = WORLD_CELL_WIDTH / 2;
    public const int CHUNK_CELL_HEIGHT = WORLD_CELL_HEIGHT / 2;
    public const int CHUNK__WIDTH = CHUNK_CELL_WIDTH * CELL_SIZE;
    public const int CHUNK_HEIGHT = CHUNK_CELL_HEIGHT * CELL_SIZE;

    public const int LOD_LAYER_MAX = 5;
    public const int LOD_NOTLOD = -1;

    private const string Collider_Mountain = "collider_m";
    private const string Collider_Decoration = "collider_d";

    /// <summary>
    /// Pairs each collider name tag with the NavResources type it maps to.
    /// </summary>
    public static (string colliderTag, int colliderType)[] CollideType =
    {
        (Collider_Mountain,NavResources.Type_Path),
        (Collider_Decoration,NavResources.Type_Decoration),
    };

    //地物
    // x是 width * 6 [0,240) 
    // z是 height * 6 [0,240)
    // [ x/2 +(z/2)*WORLD_CELL_WIDTH]
    public LodChunk[] chunkData = new LodChunk[WORLD_CELL_WIDTH * WORLD_CELL_HEIGHT];

    //动态创建的地物
    public List<Utility.PrefabObjectField> landmassNew = new List<Utility.PrefabObjectField>();

    public List<Utility.PrefabObjectField> prefabObjectList = new List<Utility.PrefabObjectField>();
}
