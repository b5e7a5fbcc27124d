// Stand-in for UnityEngine.UI.HorizontalOrVerticalLayoutGroup (registered for Lua by LuaBinder).
namespace UnityEngine.UI
{
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
    }
}
