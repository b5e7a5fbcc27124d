using System.Collections.Generic;

namespace VELNOZO
{
    /// <summary>
    /// The HUD rules by entity type. RefreshHUDCondition(so) applies the asset of so's type and
    /// remembers so; RefreshHUDCondition() applies the rules again to every remembered object that
    /// still exists, as after a change of the local player that affects how others look.
    /// </summary>
    public class HUDCanvasConditionConfig
    {
        private static HUDCanvasConditionConfig s_Instance;

        public static HUDCanvasConditionConfig Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new HUDCanvasConditionConfig();
                }
                return s_Instance;
            }
        }

        public List<HUDConditionAsset> ConditionAssets = new List<HUDConditionAsset>();

        private HashSet<int> mLinkedObjects = new HashSet<int>();
        private List<int> mGone = new List<int>();

        public void RefreshHUDCondition(GameLogic.Creature so)
        {
            if (so == null)
            {
                return;
            }
            mLinkedObjects.Add(so.objectLookupID);
            for (int i = 0; i < ConditionAssets.Count; ++i)
            {
                HUDConditionAsset asset = ConditionAssets[i];
                if (asset != null && so.IsEntityOf(asset.entityType))
                {
                    asset.Apply(so);
                    return;
                }
            }
        }

        public void RefreshHUDCondition()
        {
            mGone.Clear();
            foreach (int id in new List<int>(mLinkedObjects))
            {
                GameLogic.Creature creature;
                if (GameLogic.Creature.GetObject(id, out creature) && creature != null)
                {
                    RefreshHUDCondition(creature);
                }
                else
                {
                    mGone.Add(id);
                }
            }
            for (int i = 0; i < mGone.Count; ++i)
            {
                mLinkedObjects.Remove(mGone[i]);
            }
        }
    }
}
