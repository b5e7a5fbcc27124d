using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// A clipped list whose rows are VELNOZOListItems; the handed-in onItemClipped and onItemRefresh
    /// are called back with each row that is clipped or comes into view, and a row marked dirty is
    /// refreshed on the next clip.
    /// </summary>
    public class VELNOZOListView : VELNOZOListClipper
    {
        public delegate void OnItemClippedDelegate(VELNOZOListItem item, int index, bool inView);

        public delegate void OnItemRefreshDelegate(VELNOZOListItem item, int index);

        public OnItemClippedDelegate onItemClipped;

        public OnItemRefreshDelegate onItemRefresh;

        public override void OnItemClipped(RectTransform rect, int index, bool inView)
        {
            base.OnItemClipped(rect, index, inView);
            VELNOZOListItem item = rect.GetComponent<VELNOZOListItem>();
            if (item == null)
            {
                return;
            }
            if (onItemClipped != null)
            {
                onItemClipped(item, index, inView);
            }
            if (inView && item.IsDirty)
            {
                OnItemRefresh(rect, index);
            }
        }

        public override void OnItemRefresh(RectTransform rect, int index)
        {
            VELNOZOListItem item = rect.GetComponent<VELNOZOListItem>();
            if (item == null)
            {
                return;
            }
            item.Index = index;
            item.IsDirty = false;
            if (onItemRefresh != null)
            {
                onItemRefresh(item, index);
            }
        }
    }
}
