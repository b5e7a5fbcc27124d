using EnhancedUI.EnhancedScroller;

namespace Lua
{
    /// <summary>
    /// A Lua scroller laid out as a grid: each scroller cell is a line of Columns cell views (an
    /// EnhancedScrollerGridColumn), so the data index of a cell view is its line times Columns plus
    /// its place in the line; cell views past the last item are hidden.
    /// </summary>
    public class EnhancedScrollerGridLua : EnhancedScrollerLua
    {
        public int Columns = 1;

        public override int GetNumberOfCells(EnhancedScroller scroller)
        {
            return (NumberOfCells + Columns - 1) / Columns;
        }

        public override EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            EnhancedScrollerCellView cellView = base.GetCellView(scroller, dataIndex, cellIndex);
            EnhancedScrollerGridColumn line = cellView as EnhancedScrollerGridColumn;
            if (line != null && line.Cells != null)
            {
                for (int i = 0; i < line.Cells.Length; ++i)
                {
                    int index = dataIndex * Columns + i;
                    line.Cells[i].dataIndex = index;
                    line.Cells[i].gameObject.SetActive(i < Columns && index < NumberOfCells);
                }
            }
            return cellView;
        }

        /// <summary>
        /// The cell view that shows the item now, or null when its line is out of view.
        /// </summary>
        public override EnhancedScrollerCellViewLua GetActiveCellView(int dataIndex)
        {
            if (Scroller == null)
            {
                return null;
            }
            EnhancedScrollerGridColumn line = Scroller.GetCellViewAtDataIndex(dataIndex / Columns) as EnhancedScrollerGridColumn;
            int i = dataIndex % Columns;
            if (line == null || line.Cells == null || i >= line.Cells.Length)
            {
                return null;
            }
            return line.Cells[i];
        }
    }
}
