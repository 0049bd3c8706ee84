// Stand-in for Doozy.Engine.Settings.DoozySettings (Doozy UI): the global Doozy options.
namespace Doozy.Engine.Settings
{
    public class DoozySettings
    {
        private static DoozySettings s_Instance;

        public static DoozySettings Instance
        {
            get
            {
                if (s_Instance == null)
                    s_Instance = new DoozySettings();
                return s_Instance;
            }
        }

        /// <summary>UI timings use real time, not the scaled game time.</summary>
        public bool IgnoreUnityTimescale = true;
    }
}
