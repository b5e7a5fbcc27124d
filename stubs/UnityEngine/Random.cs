// Stand-in for UnityEngine.Random: real random numbers (Range's int max is exclusive, as in Unity).
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random s_random = new System.Random();

        public static int Range(int min, int max) { return max <= min ? min : s_random.Next(min, max); }

        public static float Range(float min, float max) { return min + (max - min) * (float)s_random.NextDouble(); }
    }
}
