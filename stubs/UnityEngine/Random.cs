// Stand-in for UnityEngine.Random (Unity engine, see README): Range(int, int) excludes max,
// Range(float, float) includes it; value is in [0, 1]; seed/InitState reseed the generator.
using System;

namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Random = new System.Random();
        static int s_Seed;

        public static int seed
        {
            get { return s_Seed; }
            set { InitState(value); }
        }

        public static void InitState(int seed)
        {
            s_Seed = seed;
            s_Random = new System.Random(seed);
        }

        public static int Range(int min, int max)
        {
            if (min >= max) return min;
            return s_Random.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            // NextDouble stays below 1, so this stub never returns max (nor does value reach 1),
            // while Unity's float Range and value include both ends.
            return min + (float)s_Random.NextDouble() * (max - min);
        }

        public static float value { get { return (float)s_Random.NextDouble(); } }

        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = s_Random.NextDouble() * Math.PI * 2, r = Math.Sqrt(s_Random.NextDouble());
                return new Vector2((float)(Math.Cos(angle) * r), (float)(Math.Sin(angle) * r));
            }
        }

        public static Quaternion rotation { get { return Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f)); } }
    }
}
