using System;
using System.Collections.Generic;
using EnhancedUI.EnhancedScroller;

namespace Lua
{
    /// <summary>
    /// A Lua window that feeds an EnhancedScroller: InitData sets how many cells there are and
    /// their height, and every cell is a copy of CellViewPrefab. The cell views fill themselves
    /// from their dataIndex. A handed-in GetCellHeightCallback gives each cell its own height, and
    /// GetPrefabIndexCallback picks its prefab from CellViewPrefabs. CellProperties keeps values
    /// Lua sets per cell (by property id), starting from the defaults InitCellCellProperty gives.
    /// </summary>
    public class EnhancedScrollerLua : VELNOZOWindowLua, IEnhancedScrollerDelegate
    {
        public delegate int GetPrefabIndex(int dataIndex);

        public delegate float GetCellHeight(int dataIndex);

        /// <summary>
        /// One cell's values, indexed by property id.
        /// </summary>
        public class CellProperty
        {
            public float[] Values;
        }

        public EnhancedScroller Scroller;

        public EnhancedScrollerCellView CellViewPrefab;

        public EnhancedScrollerCellView[] CellViewPrefabs;

        public GetPrefabIndex GetPrefabIndexCallback;

        public GetCellHeight GetCellHeightCallback;

        public Dictionary<int, CellProperty> CellProperties = new Dictionary<int, CellProperty>();

        private float[] m_defaultCellProperty = new float[0];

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
            return GetCellHeightCallback != null ? GetCellHeightCallback(dataIndex) : CellHeight;
        }

        /// <summary>
        /// The defaults of every cell's properties, one a property id; the cells' values are cleared.
        /// </summary>
        public void InitCellCellProperty(object[] array)
        {
            m_defaultCellProperty = new float[array.Length];
            for (int i = 0; i < array.Length; ++i)
            {
                m_defaultCellProperty[i] = Convert.ToSingle(array[i]);
            }
            CellProperties.Clear();
        }

        public void SetCellCellProperty(int index, int propId, float val)
        {
            CellProperty property;
            if (!CellProperties.TryGetValue(index, out property))
            {
                property = new CellProperty { Values = (float[])m_defaultCellProperty.Clone() };
                CellProperties[index] = property;
            }
            if (propId >= property.Values.Length)
            {
                float[] values = property.Values;
                Array.Resize(ref values, propId + 1);
                property.Values = values;
            }
            property.Values[propId] = val;
        }

        public void DoRefreshCellView(int index)
        {
            EnhancedScrollerCellView cellView = Scroller != null ? Scroller.GetCellViewAtDataIndex(index) : null;
            if (cellView != null)
            {
                cellView.RefreshCellView();
            }
        }

        /// <summary>
        /// The cell view that shows the item now, or null when it is out of view.
        /// </summary>
        public virtual EnhancedScrollerCellViewLua GetActiveCellView(int dataIndex)
        {
            return Scroller != null ? Scroller.GetCellViewAtDataIndex(dataIndex) as EnhancedScrollerCellViewLua : null;
        }

        /// <summary>
        /// The VELNOZO widget inside the shown cell view of the item, or null.
        /// </summary>
        public VELNOZO.VELNOZOWidgetBase GetActiveVELNOZO_Window(int index)
        {
            EnhancedScrollerCellViewLua cellView = GetActiveCellView(index);
            return cellView != null ? cellView.GetComponentInChildren<VELNOZO.VELNOZOWidgetBase>() : null;
        }

        /// <summary>
        /// The data index of the cell at the scroller's position (the first cell shown).
        /// </summary>
        public int GetCellViewCurIndex()
        {
            if (Scroller == null)
            {
                return 0;
            }
            int index = 0;
            for (int i = 1; i < Scroller.NumberOfCells && Scroller.GetScrollPositionForDataIndex(i) <= Scroller.ScrollPosition; ++i)
            {
                index = i;
            }
            return index;
        }

        /// <summary>
        /// Puts the item's cell at scrollerOffset (a fraction of the viewport) shifted by cellOffset
        /// (a fraction of the cell, with the spacing when useSpacing), then calls jumpComplete. The
        /// scroller stand-in has no tweens, so every tweenType jumps at once.
        /// </summary>
        public void JumpToDataIndex(int dataIndex, float scrollerOffset, float cellOffset, bool useSpacing, int tweenType, float tweenTime, Action jumpComplete)
        {
            if (Scroller != null)
            {
                float cellSize = GetCellViewSize(Scroller, dataIndex) + (useSpacing ? Scroller.spacing : 0f);
                Scroller.ScrollPosition = Scroller.GetScrollPositionForDataIndex(dataIndex) - scrollerOffset * Scroller.ScrollRectSize + cellOffset * cellSize;
            }
            if (jumpComplete != null)
            {
                jumpComplete();
            }
        }

        /// <summary>
        /// Null without a prefab, and the scroller then leaves the cell empty.
        /// </summary>
        public virtual EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            EnhancedScrollerCellView prefab = CellViewPrefab;
            if (GetPrefabIndexCallback != null && CellViewPrefabs != null)
            {
                int prefabIndex = GetPrefabIndexCallback(dataIndex);
                if (prefabIndex >= 0 && prefabIndex < CellViewPrefabs.Length)
                {
                    prefab = CellViewPrefabs[prefabIndex];
                }
            }
            if (prefab == null)
            {
                return null;
            }
            return scroller.GetCellView(prefab);
        }
    }
}
