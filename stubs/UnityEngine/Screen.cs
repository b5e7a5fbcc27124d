// Stand-in for UnityEngine.Screen: the sleep timeout is kept as set.
namespace UnityEngine
{
    public static class Screen
    {
        public static int sleepTimeout { get; set; } = -2;
    }
}
