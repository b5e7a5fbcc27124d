// Stand-in for UnityEngine.CanvasGroup (registered for Lua by LuaBinder).
namespace UnityEngine
{
    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }
}
