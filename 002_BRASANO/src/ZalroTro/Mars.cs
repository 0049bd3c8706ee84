using CyroRo.Config;
using CyroRo.Login;
using ZalroTro.Command;
using UnityEngine;

namespace ZalroTro
{
    /// <summary>
    /// The SDK's main behaviour on the "MarsObject": it points the SDK's network agent at the Mars
    /// service and asks the service for its settings; the settings reply reports the SDK ready
    /// (MarsPlatform.MsgProcessInitMSDKCompleted). Waking, it loads the SDK's settings
    /// (MarsConfig: its version, its service, ...) and UI strings (MarsUIStrings), which its
    /// replies show.
    /// </summary>
    public class Mars : CyroRo.Main
    {
        protected override void V_Awake()
        {
            MarsConfig.Load();
            MarsUIStrings.Instance().Load();
        }

        protected override void V_ServerMaintainShow()
        {
            Debug.LogWarning("Mars service in maintenance");
        }

        public void InitUnityPlugin(string serviceURL)
        {
            MarsConfig.SetServiceURL(serviceURL);
            LoginManager.Mars_Version = MarsConfig.Get("MarsVersion").ToString();
            LoginManager.network_agent = new LoginManagerNetworkAgent(serviceURL);
            MarsCmdCollect.SendRequestSettingsCmd();
        }

        public void InitUnityPluginWithOS(string serviceURL, int os)
        {
            LoginManagerNetworkAgent.setOsCode(os);
            InitUnityPlugin(serviceURL);
        }

        /// <summary>
        /// The service that the SDK's settings name.
        /// </summary>
        public void InitUnityPluginWithOS(int os)
        {
            InitUnityPluginWithOS(MarsConfig.Get(MarsConfigKey.MarsService).ToString(), os);
        }
    }
}
