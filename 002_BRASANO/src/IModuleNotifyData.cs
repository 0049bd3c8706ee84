/// <summary>
/// The data a network module hands its observers with a notification (IModuleNotifyObserver,
/// UIWnd.ModuleNotify).
/// </summary>
public interface IModuleNotifyData
{
}
