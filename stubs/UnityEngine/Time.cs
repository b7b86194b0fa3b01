// Stand-in for UnityEngine.Time (Unity engine, see README): the frame clock the EngineLoop keeps.
// time/deltaTime are scaled game time summed over frames; realtimeSinceStartup is the real clock.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        internal static float s_DeltaTime;
        internal static bool s_InFixedUpdate;

        public static float time { get; internal set; }
        public static float deltaTime { get { return s_InFixedUpdate ? fixedDeltaTime : s_DeltaTime; } }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        /// <summary>
        /// Unity smooths this value over recent frames; this stub returns the current deltaTime
        /// unchanged.
        /// </summary>
        public static float smoothDeltaTime { get { return deltaTime; } }
        public static float fixedTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        public static int renderedFrameCount { get { return frameCount; } }
        public static float timeSinceLevelLoad { get { return time - s_LevelLoadTime; } }
        internal static float s_LevelLoadTime;
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        internal static double RealSeconds { get { return s_Clock.Elapsed.TotalSeconds; } }
    }
}
