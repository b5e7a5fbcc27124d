// Stand-in for UnityEngine.UI.ScrollRect (registered for Lua by LuaBinder): no scrolling.
namespace UnityEngine.UI
{
    public class ScrollRect : UnityEngine.EventSystems.UIBehaviour
    {
        public enum MovementType
        {
        }
    }
}
