namespace ILScript.Core
{
    /// <summary>
    /// The host-side base of the script systems that NewObject creates (the core system, the
    /// performance system, the city's building manager): the host keeps one and calls DoUpdate on it
    /// with the time since the last call.
    /// </summary>
    public abstract class ILMonoWarp
    {
        public abstract void DoUpdate(float deltaTime);
    }
}
