/*
 * Sixteen icon kinds, numbered explicitly from 0 to 15 with no gaps, from Item to OverSize. The
 * explicit numbers keep each kind's value fixed if members are reordered.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MainScript {
    //為不同的座標自動縮放大小
    //原則上原圖模型大小為128
    public enum UISimpleIconType {
        Item = 0,
        Head = 1,
        HeroModel = 2,
        HeroModelSmall = 3,
        Skill = 4,
        Build = 5,
        Tech = 6,
        GuildCastle = 7,
        GuildBox = 8,
        HeadFrame=9,//自定義大頭照頭像框    
        PlayerFace = 10,//玩家大頭照
        Follower=11, //隨從
        LandSp = 12,//佔領地圖顯示
        MapObject=13,//世界地圖顯示
        CharacterTitle = 14,//稱號 
        OverSize = 15,
    }

}
