// Stand-in for UnityEngine.RectTransformUtility (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public static class RectTransformUtility
    {
    }
}
