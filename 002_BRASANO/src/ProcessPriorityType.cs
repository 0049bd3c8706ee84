/// <summary>
/// Priority levels Top 0, Normal 1000 and Button 2000; the 1000-wide gaps leave room for values
/// between the levels.
/// </summary>
public enum ProcessPriorityType
{
    Top = 0,
    Normal = 1000,
    Button = 2000,
}
