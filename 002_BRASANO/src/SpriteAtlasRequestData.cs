/*
 * Holds the state of one sprite atlas request: tag, path, loaded atlas and a category taken from
 * the tag at construction.
 */
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;
using System;
using AssetLoader;

public class SpriteAtlasRequestData {
    public bool IsLoading;
    public string Tag
    {
        get;
        private set;
    }
    public string Path
    {
        get;
        set;
    }
    public SpriteAtlas SARef
    {
        get;
        set;
    }
    public SpriteAtlasTagType TagType
    {
        get;
        private set;
    }
    BundleSpriteAtlasInfo SaInfo
    {
        get;
        set;
    }

    public static SpriteAtlasTagType SATagType(string tag)
    {
        // Case-insensitive substring match: for example, "UI_Hero_01" contains "hero_0" and is
        // Avatar; every other tag is UI. A null tag throws.
        if(tag.ToLower().Contains("hero_0")
            || tag.ToLower().Contains("soldier_0")
            || tag.ToLower().Contains("boat_0")
            || tag.ToLower().Contains("worldmap_")
            || tag.ToLower().Contains("playercity_")
            || tag.ToLower().Contains("kingdommap")
            )
            return SpriteAtlasTagType.Avatar;

        return SpriteAtlasTagType.UI;
    }

    public SpriteAtlasRequestData(string tag, string path){
        Tag = tag;
        Path = path;
        TagType = SATagType(tag);
        // Starts not loading; callers set IsLoading.
        IsLoading = false;
    }
}
