// Stand-in for UnityEngine.EventSystems.BaseRaycaster (registered for Lua by LuaBinder): no raycasts.
namespace UnityEngine.EventSystems
{
    public abstract class BaseRaycaster : UIBehaviour
    {
    }
}
