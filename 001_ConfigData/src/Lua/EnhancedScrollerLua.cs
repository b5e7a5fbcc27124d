using EnhancedUI.EnhancedScroller;

namespace Lua
{
    /// <summary>
    /// A Lua window that feeds an EnhancedScroller: InitData sets how many cells there are and
    /// their height, and every cell is a copy of CellViewPrefab. The cell views fill themselves
    /// from their dataIndex.
    /// </summary>
    public class EnhancedScrollerLua : VELNOZOWindowLua, IEnhancedScrollerDelegate
    {
        public EnhancedScroller Scroller;

        public EnhancedScrollerCellView CellViewPrefab;

        public int NumberOfCells = 0;

        public float CellHeight = 100.0f;

        protected virtual void Awake()
        {
            if (Scroller == null)
            {
                Scroller = GetComponentInChildren<EnhancedScroller>();
            }
            if (Scroller != null)
            {
                Scroller.Delegate = this;
            }
        }

        public void InitData(int itemCount, float cellHeight)
        {
            NumberOfCells = itemCount;
            CellHeight = cellHeight;
        }

        public void DoReloadData(float scroll)
        {
            if (Scroller != null)
            {
                Scroller.ReloadData(scroll);
            }
        }

        public void DoRefreshActiveCellViews()
        {
            if (Scroller != null)
            {
                Scroller.RefreshActiveCellViews();
            }
        }

        public virtual int GetNumberOfCells(EnhancedScroller scroller)
        {
            return NumberOfCells;
        }

        public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
        {
            return CellHeight;
        }

        /// <summary>
        /// Null without a CellViewPrefab, and the scroller then leaves the cell empty.
        /// </summary>
        public virtual EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            if (CellViewPrefab == null)
            {
                return null;
            }
            return scroller.GetCellView(CellViewPrefab);
        }
    }
}
