/*
 * Defines string codes for the iOS notification permission states: authorized, not yet determined,
 * and denied.
 */
namespace ZalroTro.Notification
{
    public class NotificationStatusDefine
    {
        public const string NOTIFICATION_IOS_STATUS_AUTHORIZED = "1";
        public const string NOTIFICATION_IOS_STATUS_NOT_DETERMINED = "2";
        public const string NOTIFICATION_IOS_STATUS_DENIED = "3";
    }
}
