// Stand-in for UnityEngine.TrackedReference (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public abstract class TrackedReference
    {
    }
}
