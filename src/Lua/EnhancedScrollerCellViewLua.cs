using EnhancedUI.EnhancedScroller;

namespace Lua
{
    /// <summary>
    /// A cell view scripted in Lua: its functions are those of the Lua window that holds the
    /// scroller, called with the cell view, so the window's Lua fills the cell from its dataIndex.
    /// </summary>
    public class EnhancedScrollerCellViewLua : EnhancedScrollerCellView
    {
        public override void RefreshCellView()
        {
            CallCellFunction("RefreshCellView");
        }

        /// <summary>
        /// Does nothing outside a Lua window, or when the window's table has no such function.
        /// </summary>
        public void CallCellFunction(string name)
        {
            VELNOZOWindowLua window = GetComponentInParent<VELNOZOWindowLua>();
            if (window != null)
            {
                window.Call(name, this);
            }
        }
    }
}
