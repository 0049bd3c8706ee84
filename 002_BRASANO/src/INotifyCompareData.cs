/// <summary>
/// Both UI and module notification data; subclasses supply CompareTo ordering.
/// </summary>
public abstract class INotifyCompareData : IUIData, IModuleNotifyData, System.IComparable
{
    public abstract int CompareTo(object other);
}
