/// <summary>
/// Custom view behaviours numbered 0 to 7: nothing, in, out, loop, and four from/to transition
/// steps.
/// </summary>
public enum UIViewCustomBehaviorType
{
    DoNothing = 0,
    In = 1,
    Out = 2,
    Loop = 3,
    ToInFrom = 4,
    ToInTo = 5,
    ToOutFrom = 6,
    ToOutTo = 7,
}
