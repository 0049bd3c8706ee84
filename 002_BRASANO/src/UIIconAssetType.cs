/// <summary>
/// Implicit from 0; inserting a member renumbers every later one.
/// </summary>
public enum UIIconAssetType
{
    //特性
    Characteristic,

    //稀有度
    Rank,
    //天赋
    Talent,
    //Buff
    Buff,

    Court,
}
