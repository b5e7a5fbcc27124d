// Stand-in for EnhancedScroller's EnhancedScrollerCellView: the view of one cell; views with the
// same identifier are recycled for one another.
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    public class EnhancedScrollerCellView : MonoBehaviour
    {
        public string cellIdentifier;

        [HideInInspector]
        public int cellIndex;

        [HideInInspector]
        public int dataIndex;

        [HideInInspector]
        public bool active;

        /// <summary>Called by RefreshActiveCellViews; a subclass redraws itself from its data.</summary>
        public virtual void RefreshCellView() { }
    }
}
