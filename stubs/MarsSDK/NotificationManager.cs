// Stand-in for the SDK's device notification manager. This device has no notification service:
// notifications are not enabled unless the device's settings allow them (AllowedInDeviceSettings),
// the permission is never asked, and the settings status reads "not determined" ("2", as
// ZalroTro.Notification.NotificationStatusDefine names it).
using System;

namespace ZalroTro.Notification
{
    public class NotificationManager
    {
        private const string StatusNotDetermined = "2";

        public static event Action OnNotificationPermissionAllow;
        public static event Action OnNotificationPermissionDontAllow;
        public static event Action OnNotificationPermissionDenied;
        public static event Action OnNotificationPermissionCancel;
        public static event Action<string> OnIOSNotificationSettingStatus;

        private static readonly NotificationManager _instance = new NotificationManager();

        public static NotificationManager Instance()
        {
            return _instance;
        }

        /// <summary>The player's switch for this app's notifications in the device settings; off.</summary>
        public static bool AllowedInDeviceSettings { get; set; }

        public bool NotificationAreEnable()
        {
            return AllowedInDeviceSettings;
        }

        public void GetIOSNotificationSettingStatus()
        {
            OnIOSNotificationSettingStatus?.Invoke(StatusNotDetermined);
        }
    }
}
