// Stand-in for UnityEngine.RenderSettings (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public static class RenderSettings
    {
    }
}
