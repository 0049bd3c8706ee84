/// <summary>
/// 方向索引
/// </summary>
public enum SpriteDirectionIndex
{
    Down = 0,
    Start_Index = 0,
    Right_Down = 1,
    Right = 2,
    Right_Up = 3,
    Up = 4,
    /// <summary>
    /// FlipStartIndex to FlipEndIndex spans 5 to 7, which covers Left_Up, Left and Left_Down; Count
    /// is 8.
    /// </summary>
    FlipStartIndex = 5,
    Left_Up = 5,
    Left = 6,
    Left_Down = 7,
    FlipEndIndex = 7,
    Count = 8
};
