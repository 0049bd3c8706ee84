// Stand-in for UnityEngine.Time (Unity engine): the player loop (StandInEngine) advances it by a fixed frame time.
// realtimeSinceStartup is the unscaled game clock plus the real time spent in the current frame (never going back),
// so waits on it finish after the right number of frames and busy loops that watch it still end; the time the
// application spent in the background (StandInEngine.PauseApplication) counts in it too.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        internal static double s_Time;
        internal static double s_UnscaledTime;
        internal static double s_LevelLoadTime;
        internal static double s_FixedAccumulator;
        internal static bool s_InFixedTimeStep;
        static int s_FrameCount;
        static float s_UnscaledDelta;
        static double s_FixedTime;
        static readonly Stopwatch s_FrameWatch = Stopwatch.StartNew();
        static double s_LastRealtime;
        internal static double s_TimeAway;
        static readonly object s_RealtimeLock = new object();

        internal static void BeginFrame(float frameTime)
        {
            s_FrameCount++;
            s_UnscaledDelta = frameTime;
            s_UnscaledTime += frameTime;
            s_Time += frameTime * timeScale;
            s_FrameWatch.Restart();
        }

        internal static void LevelLoaded() => s_LevelLoadTime = s_Time;

        public static float timeScale { get; set; } = 1f;

        public static float deltaTime => s_InFixedTimeStep ? fixedDeltaTime : (s_FrameCount == 0 ? 0f : s_UnscaledDelta * timeScale);
        public static float unscaledDeltaTime => s_UnscaledDelta;
        public static float smoothDeltaTime => deltaTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float fixedUnscaledDeltaTime => fixedDeltaTime;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float maximumParticleDeltaTime { get; set; } = 0.03f;
        public static bool inFixedTimeStep => s_InFixedTimeStep;

        public static float time => (float)s_Time;
        public static double timeAsDouble => s_Time;
        public static float unscaledTime => (float)s_UnscaledTime;
        public static double unscaledTimeAsDouble => s_UnscaledTime;
        public static float fixedTime => (float)s_FixedTime;
        public static float timeSinceLevelLoad => (float)(s_Time - s_LevelLoadTime);
        public static double timeSinceLevelLoadAsDouble => s_Time - s_LevelLoadTime;

        public static int frameCount => s_FrameCount;
        public static int renderedFrameCount => s_FrameCount;

        public static double realtimeSinceStartupAsDouble
        {
            get
            {
                lock (s_RealtimeLock)
                {
                    double now = s_UnscaledTime + s_TimeAway + s_FrameWatch.Elapsed.TotalSeconds;
                    if (now < s_LastRealtime) now = s_LastRealtime;
                    s_LastRealtime = now;
                    return now;
                }
            }
        }
        public static float realtimeSinceStartup => (float)realtimeSinceStartupAsDouble;

        // The frame time of the stand-in's player loop (StandInEngine.FrameTime).
        public static float captureDeltaTime
        {
            get => StandInEngine.FrameTime;
            set => StandInEngine.FrameTime = value;
        }
        public static int captureFramerate
        {
            get => (int)System.Math.Round(1f / StandInEngine.FrameTime);
            set { if (value > 0) StandInEngine.FrameTime = 1f / value; }
        }
    }
}
