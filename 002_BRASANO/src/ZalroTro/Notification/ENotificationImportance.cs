/*
 * Notification importance levels, from None at 0 up to High at 4.
 */
namespace ZalroTro.Notification
{
    public enum ENotificationImportance
    {
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
    }
}
