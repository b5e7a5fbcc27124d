// Stand-in for UnityEngine.UI.Toggle (registered for Lua by LuaBinder).
namespace UnityEngine.UI
{
    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEngine.Events.UnityEvent<bool>
        {
        }
    }
}
