/// <summary>
/// Module notification data whose subclasses must define ordering through CompareTo(object).
/// </summary>
public abstract class IModuleCompareData : IModuleNotifyData, System.IComparable
{
    public abstract int CompareTo(object other);
}
