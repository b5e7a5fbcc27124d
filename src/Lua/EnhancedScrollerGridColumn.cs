namespace Lua
{
    /// <summary>
    /// One cell of a grid scroller: a line of the grid whose Cells are the Lua cell views side by
    /// side in it.
    /// </summary>
    public class EnhancedScrollerGridColumn : EnhancedScrollerCellViewLua
    {
        public EnhancedScrollerCellViewLua[] Cells;
    }
}
