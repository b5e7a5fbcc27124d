// Stand-in for EnhancedScroller's CellViewWillRecycleDelegate: called when a cell view is about to be recycled.
namespace EnhancedUI.EnhancedScroller
{
    public delegate void CellViewWillRecycleDelegate(EnhancedScrollerCellView cellView);
}
