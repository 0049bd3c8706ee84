/// <summary>
/// UI data whose subclasses must define ordering by implementing CompareTo(object).
/// </summary>
public abstract class IUICompareData : IUIData, System.IComparable
{
    public abstract int CompareTo(object other);
}
