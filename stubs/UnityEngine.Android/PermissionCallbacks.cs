// Stand-in for UnityEngine.Android.PermissionCallbacks (Unity engine, Android): the answers to a
// permission request.
using System;

namespace UnityEngine.Android
{
    public class PermissionCallbacks
    {
        public event Action<string> PermissionGranted;

        public event Action<string> PermissionDenied;

        public event Action<string> PermissionDeniedAndDontAskAgain;

        internal void OnGranted(string permission) => PermissionGranted?.Invoke(permission);
    }
}
