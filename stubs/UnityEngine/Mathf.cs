// Stand-in for the game engine's UnityEngine.Mathf and UnityEngine.Random: plain float math and a seeded generator.
using System;

namespace UnityEngine
{
    public struct Mathf
    {
        public const float PI = (float)Math.PI;
        public const float Deg2Rad = PI * 2f / 360f;
        public const float Rad2Deg = 1f / Deg2Rad;

        public static float Abs(float f) { return Math.Abs(f); }
        public static int Abs(int value) { return Math.Abs(value); }
        public static float Ceil(float f) { return (float)Math.Ceiling(f); }
        public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
        public static int FloorToInt(float f) { return (int)Math.Floor(f); }
        public static float Cos(float f) { return (float)Math.Cos(f); }
        public static float Sin(float f) { return (float)Math.Sin(f); }
        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static float Max(float a, float b) { return a > b ? a : b; }
        public static int Max(int a, int b) { return a > b ? a : b; }
        public static float Min(float a, float b) { return a < b ? a : b; }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        // A float in [min, max] (both ends included, as the engine does).
        public static float Range(float min, float max)
        {
            lock (generator) return min + (float)generator.NextDouble() * (max - min);
        }

        // An int in [min, max) (max excluded); min when the range is empty.
        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            lock (generator) return generator.Next(min, max);
        }
    }
}
