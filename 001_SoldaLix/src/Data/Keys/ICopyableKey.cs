/*
 * Contract for keyframes that can return a copy of themselves as an object.
 */
namespace SoldaLix.Data.Keys
{
    /// <summary>
    /// 當時間有重疊到時，可複製且可刪除的關鍵影格
    /// </summary>
    public interface ICopyableKey
    {
        object GetCopyKeyData();
    }
}
