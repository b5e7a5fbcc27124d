// Stand-in for EnhancedScroller's EnhancedScroller: a virtualised list without drawing or input.
// It lays the cells out along its axis from the delegate's sizes, keeps views only for the cells
// inside its viewport (its RectTransform's size), and recycles the others.
using System.Collections.Generic;
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    public class EnhancedScroller : MonoBehaviour
    {
        public enum ScrollDirectionEnum
        {
            Vertical,
            Horizontal
        }

        public ScrollDirectionEnum scrollDirection;
        public float spacing;

        public CellViewVisibilityChangedDelegate cellViewVisibilityChanged;
        public CellViewWillRecycleDelegate cellViewWillRecycle;
        public ScrollerScrolledDelegate scrollerScrolled;
        /// <summary>
        /// This stub raises only scrollerScrolled and the two cell view callbacks. It never snaps,
        /// tracks dragging or tweens, so scrollerSnapped, scrollerScrollingChanged and
        /// scrollerTweeningChanged are never called, unlike in EnhancedScroller.
        /// </summary>
        public ScrollerSnappedDelegate scrollerSnapped;
        public ScrollerScrollingChangedDelegate scrollerScrollingChanged;
        public ScrollerTweeningChangedDelegate scrollerTweeningChanged;

        private readonly List<float> m_offsets = new List<float>();
        private readonly List<float> m_sizes = new List<float>();
        private readonly List<EnhancedScrollerCellView> m_active = new List<EnhancedScrollerCellView>();
        private readonly List<EnhancedScrollerCellView> m_recycled = new List<EnhancedScrollerCellView>();
        private float m_scrollPosition;

        /// <summary>
        /// Setting this rebuilds nothing until ReloadData is called. EnhancedScroller instead flags
        /// a reload when the delegate is assigned and does it in its next Update.
        /// </summary>
        public IEnhancedScrollerDelegate Delegate { get; set; }

        public int NumberOfCells { get { return m_sizes.Count; } }

        public float ScrollRectSize
        {
            get
            {
                // This reads sizeDelta, which is the real size only when the anchors meet.
                // EnhancedScroller reads the rect width or height of its ScrollRect.
                RectTransform rt = transform as RectTransform;
                if (rt == null) return 0f;
                return scrollDirection == ScrollDirectionEnum.Vertical ? rt.sizeDelta.y : rt.sizeDelta.x;
            }
        }

        public float ScrollSize
        {
            get
            {
                int n = m_sizes.Count;
                float total = n == 0 ? 0f : m_offsets[n - 1] + m_sizes[n - 1];
                return Mathf.Max(0f, total - ScrollRectSize);
            }
        }

        public float ScrollPosition
        {
            get { return m_scrollPosition; }
            set
            {
                float v = Mathf.Clamp(value, 0f, ScrollSize);
                if (v == m_scrollPosition) return;
                m_scrollPosition = v;
                RefreshVisibleCells();
                if (scrollerScrolled != null) scrollerScrolled(this, NormalizedPosition(), m_scrollPosition);
            }
        }

        /// <summary>Asks the delegate for the cells again and rebuilds the views at the given
        /// fraction (0 to 1) of the scroll size.</summary>
        public void ReloadData(float scrollPositionFactor = 0f)
        {
            foreach (EnhancedScrollerCellView view in m_active.ToArray()) Recycle(view);
            m_active.Clear();
            m_sizes.Clear();
            m_offsets.Clear();
            int count = Delegate != null ? Delegate.GetNumberOfCells(this) : 0;
            float offset = 0f;
            for (int i = 0; i < count; i++)
            {
                float size = Delegate.GetCellViewSize(this, i);
                m_offsets.Add(offset);
                m_sizes.Add(size);
                offset += size + spacing;
            }
            m_scrollPosition = Mathf.Clamp(scrollPositionFactor * ScrollSize, 0f, ScrollSize);
            RefreshVisibleCells();
        }

        public void RefreshActiveCellViews()
        {
            foreach (EnhancedScrollerCellView view in m_active.ToArray()) view.RefreshCellView();
        }

        /// <summary>A recycled view with the prefab's identifier, or a new copy of the prefab.</summary>
        public EnhancedScrollerCellView GetCellView(EnhancedScrollerCellView cellPrefab)
        {
            EnhancedScrollerCellView view = m_recycled.Find(v => v != null && v.cellIdentifier == cellPrefab.cellIdentifier);
            if (view != null)
            {
                m_recycled.Remove(view);
                view.gameObject.SetActive(true);
                return view;
            }
            GameObject go = Instantiate(cellPrefab.gameObject, transform, false);
            go.name = cellPrefab.name;
            return go.GetComponent<EnhancedScrollerCellView>();
        }

        /// <summary>The active view of a data index, or null when that cell is outside the viewport.</summary>
        public EnhancedScrollerCellView GetCellViewAtDataIndex(int dataIndex)
        {
            return m_active.Find(v => v.dataIndex == dataIndex);
        }

        public float GetScrollPositionForDataIndex(int dataIndex)
        {
            return dataIndex >= 0 && dataIndex < m_offsets.Count ? m_offsets[dataIndex] : 0f;
        }

        /// <summary>
        /// Unlike EnhancedScroller's version, this takes no offsets, spacing or tween settings. It
        /// moves at once so that the cell's start meets the viewport's start, clamped by the
        /// ScrollPosition setter.
        /// </summary>
        public void JumpToDataIndex(int dataIndex)
        {
            ScrollPosition = GetScrollPositionForDataIndex(dataIndex);
        }

        private Vector2 NormalizedPosition()
        {
            float size = ScrollSize;
            float t = size > 0f ? m_scrollPosition / size : 0f;
            return scrollDirection == ScrollDirectionEnum.Vertical ? new Vector2(0f, 1f - t) : new Vector2(t, 0f);
        }

        private bool IsVisible(int index)
        {
            float start = m_offsets[index];
            float end = start + m_sizes[index];
            return end > m_scrollPosition && start < m_scrollPosition + ScrollRectSize;
        }

        private void RefreshVisibleCells()
        {
            foreach (EnhancedScrollerCellView view in m_active.ToArray())
            {
                if (view.dataIndex >= m_sizes.Count || !IsVisible(view.dataIndex)) Recycle(view);
            }
            for (int i = 0; i < m_sizes.Count; i++)
            {
                if (!IsVisible(i) || m_active.Exists(v => v.dataIndex == i)) continue;
                EnhancedScrollerCellView view = Delegate.GetCellView(this, i, i);
                if (view == null) continue;
                view.cellIndex = i;
                view.dataIndex = i;
                view.active = true;
                view.transform.localPosition = scrollDirection == ScrollDirectionEnum.Vertical
                    ? new Vector3(0f, -m_offsets[i], 0f)
                    : new Vector3(m_offsets[i], 0f, 0f);
                m_active.Add(view);
                if (cellViewVisibilityChanged != null) cellViewVisibilityChanged(view);
            }
        }

        private void Recycle(EnhancedScrollerCellView view)
        {
            if (cellViewWillRecycle != null) cellViewWillRecycle(view);
            m_active.Remove(view);
            view.active = false;
            if (cellViewVisibilityChanged != null) cellViewVisibilityChanged(view);
            view.gameObject.SetActive(false);
            m_recycled.Add(view);
        }
    }
}
