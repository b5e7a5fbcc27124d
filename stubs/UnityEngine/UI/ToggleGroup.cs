// Stand-in for UnityEngine.UI.ToggleGroup (registered for Lua by LuaBinder).
namespace UnityEngine.UI
{
    public class ToggleGroup : UnityEngine.EventSystems.UIBehaviour
    {
    }
}
