/// <summary>
/// Kinds of text unit: char, icon, gif, link, space and enter, numbered from 0.
/// </summary>
public enum UIFontUnitType
{
    UnitType_Char,
    UnitType_Icon,
    UnitType_Gif,
    UnitType_Link,
    UnitType_Space,
    UnitType_Enter,
}
