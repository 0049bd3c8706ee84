/// <summary>
/// 序列帧列表
/// </summary>
public enum SpriteClipIndex
{
    Idle = 0,       //待机
    /// <summary>
    /// Aliases share values, so Enum.ToString on 0, 4 or 6 may give either name.
    /// </summary>
    StartIndex = 0,
    Move = 1,       //移动
    Attack = 2,     //攻击
    Fly = 3,        //飞行
    Death1 = 4,     //死亡
    Death2 = 5,     //碎裂
    DeathStart = 4,
    DeathEnd = 5,
    Knock1 = 6,     //击飞
    Knock2 = 7,     //滚下
    KnockStart = 6,
    KnockEnd = 7,
    Count = 8
}
