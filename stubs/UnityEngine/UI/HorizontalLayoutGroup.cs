// Stand-in for UnityEngine.UI.HorizontalLayoutGroup (registered for Lua by LuaBinder).
namespace UnityEngine.UI
{
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
