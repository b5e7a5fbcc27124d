using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// Clips the rows of a vertical list to its ViewPort: the rows are the children of Content, and
    /// RefreshVisible (run on the next Update while NeedUpdateClip is set) shows the rows that
    /// overlap the ViewPort, hides the others, and refreshes each row that came into view.
    /// </summary>
    public class VELNOZOListClipper : MonoBehaviour
    {
        public RectTransform ViewPort;

        public RectTransform Content;

        public bool NeedUpdateClip;

        protected virtual void Update()
        {
            if (NeedUpdateClip)
            {
                NeedUpdateClip = false;
                RefreshVisible();
            }
        }

        public void RefreshVisible()
        {
            if (ViewPort == null || Content == null)
            {
                return;
            }
            float viewHeight = ViewPort.sizeDelta.y;
            for (int i = 0; i < Content.childCount; ++i)
            {
                RectTransform rect = Content.GetChild(i) as RectTransform;
                if (rect == null)
                {
                    continue;
                }
                float top = -(Content.anchoredPosition.y + rect.anchoredPosition.y);
                bool inView = top < viewHeight && top + rect.sizeDelta.y > 0f;
                bool wasInView = rect.gameObject.activeSelf;
                OnItemClipped(rect, i, inView);
                if (inView && !wasInView)
                {
                    OnItemRefresh(rect, i);
                }
            }
        }

        public virtual void OnItemClipped(RectTransform rect, int index, bool inView)
        {
            rect.gameObject.SetActive(inView);
        }

        /// <summary>
        /// The row at index came into view; a list fills it here.
        /// </summary>
        public virtual void OnItemRefresh(RectTransform rect, int index)
        {
        }
    }
}
