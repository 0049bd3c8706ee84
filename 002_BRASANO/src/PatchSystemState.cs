/// <summary>
/// Patch system state: PatchInit is 0 and PatchEnd is 1.
/// </summary>
public enum PatchSystemState
{
    PatchInit = 0,
    PatchEnd = 1,
}
