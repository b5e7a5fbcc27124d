// Stand-in for EnhancedScroller's CellViewVisibilityChangedDelegate: called when a cell view becomes active or inactive.
namespace EnhancedUI.EnhancedScroller
{
    public delegate void CellViewVisibilityChangedDelegate(EnhancedScrollerCellView cellView);
}
