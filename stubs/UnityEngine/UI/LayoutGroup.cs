// Stand-in for UnityEngine.UI.LayoutGroup (registered for Lua by LuaBinder): no layout.
namespace UnityEngine.UI
{
    public abstract class LayoutGroup : UnityEngine.EventSystems.UIBehaviour
    {
    }
}
