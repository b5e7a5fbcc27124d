// Stand-in for UnityEngine.Events.UnityEventBase (registered for Lua by LuaBinder).
namespace UnityEngine.Events
{
    public abstract class UnityEventBase
    {
    }
}
