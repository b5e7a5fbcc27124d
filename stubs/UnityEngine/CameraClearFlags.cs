// Stand-in for UnityEngine.CameraClearFlags (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public enum CameraClearFlags
    {
    }
}
