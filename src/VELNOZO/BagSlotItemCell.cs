using System.Collections.Generic;
using UnityEngine;

namespace VELNOZO
{
    /// <summary>
    /// One cell of the bag's scroll view: a row of bag grid items, the cellIndex-th row of the bag.
    /// GetGirdItemList gives its grid items in their order.
    /// </summary>
    public class BagSlotItemCell : MonoBehaviour
    {
        public int cellIndex;

        public List<BagGridItem> GetGirdItemList()
        {
            return new List<BagGridItem>(GetComponentsInChildren<BagGridItem>(true));
        }
    }
}
