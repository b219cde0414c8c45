// Stand-in for the game engine's UnityEngine.Time: the frame clock, advanced by the frame loop (EngineLoop).
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public class Time
    {
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static float s_LastFrameReal;
        static float s_Time;
        static float s_DeltaTime;
        static int s_FrameCount;

        internal const float fixedDeltaTime = 0.02f;
        // The engine's cap on one frame's step of game time.
        internal const float maximumDeltaTime = 1f / 3f;

        // Seconds since the program started, read from the wall clock at each call.
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

        // Game time at the start of this frame.
        public static float time { get { return s_Time; } }

        public static float deltaTime { get { return s_DeltaTime; } }

        public static int frameCount { get { return s_FrameCount; } }

        internal static void BeginFrame()
        {
            float now = realtimeSinceStartup;
            s_DeltaTime = s_FrameCount == 0 ? fixedDeltaTime : Math.Min(now - s_LastFrameReal, maximumDeltaTime);
            s_LastFrameReal = now;
            s_Time += s_DeltaTime;
            s_FrameCount++;
        }
    }
}
