using UnityEngine;

namespace ZalroTro.NetworkState
{
    /// <summary>
    /// The device's network state as the SDK asks for it.
    /// </summary>
    public static class NetworkStateManager
    {
        public static bool IsNetworkConnect()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }
    }
}
