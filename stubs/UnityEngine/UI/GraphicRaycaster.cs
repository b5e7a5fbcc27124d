// Stand-in for UnityEngine.UI.GraphicRaycaster (registered for Lua by LuaBinder): no raycasts.
namespace UnityEngine.UI
{
    public class GraphicRaycaster : UnityEngine.EventSystems.BaseRaycaster
    {
    }
}
