using System.Collections.Generic;

namespace GameLogic
{
    /// <summary>
    /// Gives each live item an id of its own and finds it again by that id. An item keeps its id
    /// while it is registered; a released id is not handed out again.
    /// </summary>
    public class ObjectLookup
    {
        private Dictionary<int, IObjectLookupItem> mItems = new Dictionary<int, IObjectLookupItem>();
        private int mNextID = 1;

        /// <summary>
        /// Registers the item under a new id, or keeps the id it is already registered under.
        /// </summary>
        public void OnAwake(IObjectLookupItem item)
        {
            IObjectLookupItem current;
            if (item.objectLookupID != 0 && mItems.TryGetValue(item.objectLookupID, out current) && current == item)
            {
                return;
            }
            item.objectLookupID = mNextID++;
            mItems[item.objectLookupID] = item;
        }

        public void OnDestroy(IObjectLookupItem item)
        {
            IObjectLookupItem current;
            if (mItems.TryGetValue(item.objectLookupID, out current) && current == item)
            {
                mItems.Remove(item.objectLookupID);
            }
            item.objectLookupID = 0;
        }

        public bool Get(int id, out IObjectLookupItem item)
        {
            return mItems.TryGetValue(id, out item);
        }
    }
}
