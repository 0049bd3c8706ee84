namespace UIFramework
{
    /// <summary>
    /// Opening data of WndForm_LoadingShort: the reason (a LoadingShortFlag bit) the short loading
    /// overlay is raised for.
    /// </summary>
    public class LoadingShortUIData : IUIData
    {
        public LoadingShortFlag Flag = LoadingShortFlag.NORMALWAITING;
    }
}
