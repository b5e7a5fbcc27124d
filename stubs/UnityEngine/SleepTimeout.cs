// Stand-in for UnityEngine.SleepTimeout (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public static class SleepTimeout
    {
    }
}
