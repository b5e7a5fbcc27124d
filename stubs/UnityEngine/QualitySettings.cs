// Stand-in for UnityEngine.QualitySettings (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public static class QualitySettings
    {
    }
}
