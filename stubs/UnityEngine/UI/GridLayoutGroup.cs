// Stand-in for UnityEngine.UI.GridLayoutGroup (registered for Lua by LuaBinder).
namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
    }
}
