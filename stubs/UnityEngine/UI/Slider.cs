// Stand-in for UnityEngine.UI.Slider (registered for Lua by LuaBinder).
namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        public class SliderEvent : UnityEngine.Events.UnityEvent<float>
        {
        }
    }
}
