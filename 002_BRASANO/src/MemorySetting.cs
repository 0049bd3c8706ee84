/*
 * Serializable group of memory size, pool and cache limits; the three cache sizes default to 0.
 */
using UnityEngine;

[System.Serializable]
public class MemorySetting
{
    public int MemorySize = 2000;
    public int BuildingMaxPoolCount = 1;
    public int UIParticleMax = 10;
    public int UISpriteCacheSize;
    public int ImageTextCacheSize;
    public int MapCacheSize;
}
