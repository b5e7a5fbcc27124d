// Stand-in for EnhancedScroller's ScrollerScrollingChangedDelegate: called when scrolling starts or stops.
namespace EnhancedUI.EnhancedScroller
{
    public delegate void ScrollerScrollingChangedDelegate(EnhancedScroller scroller, bool scrolling);
}
