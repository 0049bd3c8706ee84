/*
 * Holds a map's name and chunk layout in a serializable class, stored as the Data of a
 * ScriptableObject asset.
 */
using System;
using UnityEngine;

namespace MapEditor
{
    [Serializable]
    public class MapSettingData
    {
        public string Name;
        /// <summary>
        /// Canvas size comes from the chunk grid, e.g. ChunkSize 256 with ChunkNumX 3 gives a width
        /// of 768.
        /// </summary>
        public int CanvasWidth => ChunkSize * ChunkNumX;
        public int CanvasHeight => ChunkSize * ChunkNumY;
        public int ChunkSize = 256;
        public int ChunkNumX = 1;
        public int ChunkNumY = 1;

        public MapSettingData(string name, int chunkSize, int chunkNumX, int chunkNumY)
        {
            Name = name;
            ChunkSize = chunkSize;
            ChunkNumX = chunkNumX;
            ChunkNumY = chunkNumY;
        }
    }
    public class MapSettingAsset : ScriptableObject
    {
        public MapSettingData Data;
    }
}
