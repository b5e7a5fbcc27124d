using System.Collections.Generic;
using Lua;
using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// A plain list of count copies of ItemPrefab under Content (or the list itself). Each shown
    /// item is filled by the Lua window's RefreshItem(item, index); copies past the count are hidden.
    /// </summary>
    public class VELNOZOSimpleList : MonoBehaviour
    {
        public GameObject ItemPrefab;

        public Transform Content;

        public VELNOZOWindowLua WinLua;

        private List<GameObject> mItems = new List<GameObject>();

        private int mCount;

        public void SetListData(int count)
        {
            mCount = count;
            Transform parent = Content != null ? Content : transform;
            while (ItemPrefab != null && mItems.Count < count)
            {
                mItems.Add(Instantiate(ItemPrefab, parent));
            }
            for (int i = 0; i < mItems.Count; ++i)
            {
                mItems[i].SetActive(i < count);
                if (i < count)
                {
                    RefreshItem(i);
                }
            }
        }

        public void SetListDataAndWinlua(int count, VELNOZOWindowLua winlua)
        {
            WinLua = winlua;
            SetListData(count);
        }

        /// <summary>
        /// An index outside the shown items is left alone.
        /// </summary>
        public void RefreshItem(int itemIndex)
        {
            if (itemIndex < 0 || itemIndex >= mCount || itemIndex >= mItems.Count)
            {
                return;
            }
            VELNOZOWindowLua window = WinLua != null ? WinLua : GetComponentInParent<VELNOZOWindowLua>();
            if (window != null)
            {
                window.Call("RefreshItem", mItems[itemIndex], itemIndex);
            }
        }
    }
}
