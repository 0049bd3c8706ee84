namespace UIFramework
{
    /// <summary>
    /// Marks the UI scripts (windows, widgets, scroller views) whose serialized references the UI
    /// revert data (UIRefRevertData) can put back.
    /// </summary>
    public interface IUIRevertable
    {
    }
}
