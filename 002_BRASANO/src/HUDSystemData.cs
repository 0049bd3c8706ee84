/*
 * Holds the shared definitions for HUD numbers and titles. Enums name the kinds of numbers and
 * titles, the alignments and the blood-bar colors. HUDCharInfo is a per-character layout record.
 * Two inspector-serializable structs configure display. HudAnimAttribute configures animated
 * numbers through alpha, scale and X/Y movement curves, timing, sprite gap, color and alignment.
 * HudTitleAttribute configures titles through a shadow or outline effect, four corner colors,
 * character and line gaps, and height and offset limits.
 */
using System;
using UnityEngine;

public enum HUDNumberRenderType
{
    /// <summary>
    /// Only the first value is fixed; the rest follow as 1 to 8.
    /// </summary>
    HUDShowPlayerSkillAdd = 0,//增益                                  
    HUDShowPlayerSkillHurt,//技能伤害
    HUDShowPlayerSkillCTHurt,
    HUDShowPlayerCommonHurt,
    HUDShowPlayerCTHurt,
    HUDShowPlayerPositiveEffect,
    HUDShowPlayerNegativeEffect,
    HUDShowPlayerNeutralEffect,
    HUDShowPlayerSkillComboHurt
}
public enum HUDAlignType
{
    align_left,
    align_center,
    align_right
}

/// <summary>
/// PlayerName=3 matches its implicit position. Tilte_Number comes out as 13, equal to the count of
/// members before it.
/// </summary>
public enum HUDTilteType
{
    PositiveAnimEffect=0,
    NegativeAnimEffect,
    NeutralAnimEffect,
    PlayerName=3,//玩家ID 战场击杀提示
    PlayerPrestige,//玩家声望
    PlayerCorp,
    PlayerDesignation,//官职
    MonsterName,
    ItemName,
    PetName,
    Blood,
    PKFlag,
    HeadIcon,
    Tilte_Number
}
public enum HUDBloodType
{
    Blood_None,
    Blood_Red,
    Blood_Green,
    Blood_Blue,
}

/// <summary>
/// As a struct it is copied on assignment, so changing a copy taken from an array or list leaves
/// the stored entry unchanged.
/// </summary>
public struct HUDCharInfo
{
    public UIFontUnitType CharType;

    public bool bChar;
    public bool bCustomColor;
    public char ch;
    public int SpriteID;
    public short SpriteWidth;
    public short SpriteHeight;
    public Color32 CustomColor;
    public int nX;
    public int nY;
    public int nLine;
    public int LineH;
}


/// <summary>
/// [Serializable] lets Unity save and edit these curves, numbers and colors when the struct is a
/// field of a serialized object.
/// </summary>
[Serializable]
public struct HudAnimAttribute
{
    public AnimationCurve AlphaCurve;
    public AnimationCurve ScaleCurve;
    public AnimationCurve YMoveCurve;
    public AnimationCurve XMoveCurve;
    public float OffsetX;
    public float OffsetY;
    public float GapTime;
    public float Duration;
    public int SpriteGap;
    public Color TxtColor;
    public HUDAlignType AlignType;
    public bool ScreenAlign;
    public HUDAlignType ScreenAlignType;
}

[Serializable]
public struct HudTitleAttribute
{
    /// <summary>
    /// None is 0, so a default HudTitleAttribute has no shadow or outline.
    /// </summary>
    public enum Effect
    {
        None = 0,
        Shadow,
        Outline,
    }
    public Effect Style;
    /// <summary>
    /// Unlike the four corner colors, which are float Color, the shadow color is byte-based
    /// Color32.
    /// </summary>
    public Color32 clrShadow;
    public int OffsetX;
    public int OffsetY;
    public Color clrLeftUp;
    public Color clrLeftDown;
    public Color clrRightUp;
    public Color clrRightDown;
    public int CharGap;
    public int LineGap;
    public int Height;
    public HUDAlignType AlignType;

    public int LockMaxHeight;
    public int SpriteReduceHeight;
    public int SpriteOffsetY;
    public int FontOffsetY;

}
