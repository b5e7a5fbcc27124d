// Stand-in for UnityEngine.LightType (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public enum LightType
    {
    }
}
