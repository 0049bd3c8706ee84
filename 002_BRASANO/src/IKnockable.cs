/// <summary>
/// DoKnock returns nothing, so a knock can't be refused or reported back.
/// </summary>
public interface IKnockable
{
    /// <summary>
    /// 执行击中效果
    /// </summary>
    /// <param name="knockData"></param>
    void DoKnock(KnockData knockData);
}
