using UnityEngine;

namespace EasyCollider2D
{
    /// <summary>
    /// Hooks the 2D collision tests take from the game (DLLLoader sets them): the ground height at
    /// a point and the debug drawing of the shapes tested.
    /// </summary>
    public static class EasyCollider2DUtils
    {
        public delegate bool GetHeightDelegate(float x, float z, out float y);
        public delegate void DrawFanDelegate(Vector3 position, Vector3 forward, Color color, float radius, float angle);
        public delegate void DebugFanDelegate(Vector3 position, Vector3 forward, Color color, float radius, float angle);
        public delegate void DrawCircleDelegate(Vector3 position, Vector3 up, Color color, float radius);

        public static GetHeightDelegate s_GetHeight;
        public static DrawFanDelegate s_DrawFan;
        public static DebugFanDelegate s_DebugFan;
        public static DrawCircleDelegate s_DrawCircle;

        /// <summary>
        /// True once the hooks are set; tests read heights only after that.
        /// </summary>
        public static bool IsInitialized
        {
            get;
            private set;
        }

        public static void DoneInitialize()
        {
            IsInitialized = true;
        }

        /// <summary>
        /// The ground height at x, z, or fallback before the hooks are set or off the ground.
        /// </summary>
        public static float GetHeight(float x, float z, float fallback)
        {
            float y;
            if (IsInitialized && s_GetHeight != null && s_GetHeight(x, z, out y))
                return y;
            return fallback;
        }
    }
}
