/// <summary>
/// Combines IUIData and IModuleNotifyData, adding no members of its own.
/// </summary>
public abstract class INotifyData : IUIData, IModuleNotifyData
{
}
