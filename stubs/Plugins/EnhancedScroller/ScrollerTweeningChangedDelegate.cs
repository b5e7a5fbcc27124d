// Stand-in for EnhancedScroller's ScrollerTweeningChangedDelegate: called when a tween starts or stops.
namespace EnhancedUI.EnhancedScroller
{
    public delegate void ScrollerTweeningChangedDelegate(EnhancedScroller scroller, bool tweening);
}
