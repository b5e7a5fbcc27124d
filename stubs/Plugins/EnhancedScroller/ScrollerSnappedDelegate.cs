// Stand-in for EnhancedScroller's ScrollerSnappedDelegate: called when the scroller snaps to a cell.
namespace EnhancedUI.EnhancedScroller
{
    public delegate void ScrollerSnappedDelegate(EnhancedScroller scroller, int cellIndex, int dataIndex, EnhancedScrollerCellView cellView);
}
