// Stand-in for UnityEngine.Random: real random numbers (Range's int max is exclusive, as in Unity).
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random s_random = new System.Random();

        public static int Range(int min, int max) { return max <= min ? min : s_random.Next(min, max); }

        public static float Range(float min, float max) { return min + (max - min) * (float)s_random.NextDouble(); }

        /// <summary>A point inside the circle of radius 1, evenly spread over its area.</summary>
        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = s_random.NextDouble() * 2.0 * System.Math.PI;
                double r = System.Math.Sqrt(s_random.NextDouble());
                return new Vector2((float)(r * System.Math.Cos(angle)), (float)(r * System.Math.Sin(angle)));
            }
        }
    }
}
