// Stand-in for UnityEngine.Android.Permission (Unity engine, Android): runtime permissions. A
// desktop has no permission prompt, so a request is answered at once from what was granted
// (nothing until asked; a desktop grants what is asked).
using System.Collections.Generic;

namespace UnityEngine.Android
{
    public struct Permission
    {
        public const string Camera = "android.permission.CAMERA";
        public const string Microphone = "android.permission.RECORD_AUDIO";
        public const string FineLocation = "android.permission.ACCESS_FINE_LOCATION";
        public const string CoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
        public const string ExternalStorageRead = "android.permission.READ_EXTERNAL_STORAGE";
        public const string ExternalStorageWrite = "android.permission.WRITE_EXTERNAL_STORAGE";

        private static readonly HashSet<string> s_Granted = new HashSet<string>();

        public static bool HasUserAuthorizedPermission(string permission) => s_Granted.Contains(permission);

        public static void RequestUserPermission(string permission) => RequestUserPermission(permission, null);

        /// <summary>Desktop programs hold their device permissions, so the request is granted.</summary>
        public static void RequestUserPermission(string permission, PermissionCallbacks callbacks)
        {
            s_Granted.Add(permission);
            callbacks?.OnGranted(permission);
        }
    }
}
