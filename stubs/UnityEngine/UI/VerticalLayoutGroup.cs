// Stand-in for UnityEngine.UI.VerticalLayoutGroup (registered for Lua by LuaBinder).
namespace UnityEngine.UI
{
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
