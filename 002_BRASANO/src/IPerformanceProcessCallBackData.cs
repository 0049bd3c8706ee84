/// <summary>
/// Data that a performance process hands back to its callback (AvatarCreatedCallBackData,
/// HUDComponentLoadedCallBackData); callers cast it back to the struct they queued.
/// </summary>
public interface IPerformanceProcessCallBackData
{
}
