namespace TeachingSystem
{
    /// <summary>
    /// Argument of a teaching close event (TeachingCloseEventArg).
    /// </summary>
    public interface ITeachingCloseEventArg
    {
    }

    /// <summary>
    /// Argument handed to the callback of a teaching close event (TeachingCloseEventCallbackArg).
    /// </summary>
    public interface ITeachingCloseEventCallbackArg
    {
    }
}
