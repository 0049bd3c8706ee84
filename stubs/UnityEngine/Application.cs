// Stand-in for UnityEngine.Application (Unity engine): a desktop player that is running.
// dataPath = <project root>/Assets (StandInEngine.ProjectRoot), streamingAssetsPath = dataPath/StreamingAssets,
// persistentDataPath and temporaryCachePath under <system temp>/StandInUnity/<companyName>/<productName>/
// (or under the folder the environment variable GAME_PERSISTENT_DATA_PATH names, so runs can be kept apart).
// Quit asks the player loop to stop (StandInEngine.QuitRequested); OpenURL logs, and an http(s) page is
// loaded as the system browser would load it (a GET that follows redirects; nothing is shown).
using System;
using System.IO;
using System.Threading;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;
        public static event LogCallback logMessageReceivedThreaded;
        public static event LowMemoryCallback lowMemory;
        public static event Action quitting;
        public static event Func<bool> wantsToQuit;
        public static event Action<bool> focusChanged;
        public static event Action<string> deepLinkActivated;

        [ThreadStatic] static bool t_InLogCallback;

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            if (t_InLogCallback) return;
            t_InLogCallback = true;
            try
            {
                logMessageReceivedThreaded?.Invoke(condition, stackTrace, type);
                if (StandInEngine.IsMainThread) logMessageReceived?.Invoke(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Out.WriteLine("Exception in a log callback: " + e);
            }
            finally
            {
                t_InLogCallback = false;
            }
        }

        internal static void RaiseQuitting() => quitting?.Invoke();

        // Lets the host report low memory the way the engine would.
        public static void RaiseLowMemory() => lowMemory?.Invoke();

        /// <summary>
        /// These flags are fixed here; Unity reports the player's real state, and focusChanged is
        /// never raised here even though isFocused stays true.
        /// </summary>
        public static bool isPlaying => true;
        public static bool isEditor => false;
        public static bool isBatchMode => false;
        public static bool isFocused => true;
        public static bool isMobilePlatform => false;
        public static bool isConsolePlatform => false;
        public static bool genuine => true;
        public static bool genuineCheckAvailable => false;

        // The stand-in plays the game's desktop build, the Windows player, on any OS: the game knows
        // only the Windows, Android and iPhone players (ClientSetting, LoadProfiles).
        public static RuntimePlatform platform => RuntimePlatform.WindowsPlayer;

        public static string version { get; set; } = "1.0.0";
        /// <summary>
        /// A fixed version string and empty build identifiers, rather than the values of a real
        /// build.
        /// </summary>
        public static string unityVersion => "2021.3.0f1";
        public static string identifier { get; set; } = "com.standin.game";
        public static string productName { get; set; } = "Game";
        public static string companyName { get; set; } = "DefaultCompany";
        public static string buildGUID => string.Empty;
        public static string installerName => string.Empty;
        public static string absoluteURL => string.Empty;
        public static string cloudProjectId => string.Empty;

        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; } = true;
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        /// <summary>
        /// Language and reachability are settable defaults, not read from the OS or the network as
        /// Unity does.
        /// </summary>
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static string dataPath => Path.Combine(StandInEngine.ProjectRoot, "Assets").Replace('\\', '/');
        public static string streamingAssetsPath => dataPath + "/StreamingAssets";

        static string StandInDataRoot
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH");
                return !string.IsNullOrEmpty(env) ? Path.GetFullPath(env) : Path.Combine(Path.GetTempPath(), "StandInUnity", companyName, productName);
            }
        }

        static string s_PersistentDataPath;
        public static string persistentDataPath
        {
            get
            {
                if (s_PersistentDataPath == null)
                {
                    string p = Path.Combine(StandInDataRoot, "persistent");
                    Directory.CreateDirectory(p);
                    s_PersistentDataPath = p.Replace('\\', '/');
                }
                return s_PersistentDataPath;
            }
        }

        static string s_TemporaryCachePath;
        public static string temporaryCachePath
        {
            get
            {
                if (s_TemporaryCachePath == null)
                {
                    string p = Path.Combine(StandInDataRoot, "cache");
                    Directory.CreateDirectory(p);
                    s_TemporaryCachePath = p.Replace('\\', '/');
                }
                return s_TemporaryCachePath;
            }
        }

        public static void Quit() => Quit(0);
        public static void Quit(int exitCode)
        {
            if (wantsToQuit != null)
                foreach (Func<bool> f in wantsToQuit.GetInvocationList())
                    if (!f()) return;
            ExitCode = exitCode;
            StandInEngine.RequestQuit();
        }
        public static int ExitCode { get; private set; }

        private static readonly System.Net.Http.HttpClient s_Browser = new System.Net.Http.HttpClient();

        public static void OpenURL(string url)
        {
            Debug.Log("Application.OpenURL: " + url);
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                s_Browser.GetAsync(url).ContinueWith(page => page.Exception?.Handle(e => true));
        }

        public static bool HasUserAuthorization(UserAuthorization mode) => false;
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode)
        {
            var op = new AsyncOperation();
            op.Begin();
            return op;
        }

        public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod) => false;
        /// <summary>
        /// Unload ends the run like Quit, where Unity unloads the engine but keeps the process
        /// running.
        /// </summary>
        public static void Unload() => Quit();
    }
}
