/// <summary>
/// Troop soldier role: Main is 0 and Sub is 1.
/// </summary>
public enum TroopSoldierType
{
    Main = 0,
    Sub = 1,
}
