/*
 * Keeps one lazily created preloader for game effects, tracked in the "#GameEffect" spawn pool.
 * PreloadEffectAssetList first asks the base to destroy tracked pools whose ids are no longer
 * wanted and to drop ids that already have a live pool. It then clears the id-to-pool map and
 * passes each remaining id to the effect manager's Preload. Entering or leaving a game state
 * filters against an empty list, which destroys every live pool the map names, and then clears the
 * map.
 */
namespace Framework
{
    using UnityCommon;

    public class PreloadEffectAssetLoader : PreloadAssetLoaderBase, IGameStateListener
    {
        public static PreloadEffectAssetLoader mInstance;

        /// <summary>
        /// Private, so the only instance is the one created through Instance, with the pool name
        /// already set.
        /// </summary>
        private PreloadEffectAssetLoader()
        {
            this.spawnPoolName = "#GameEffect";
        }

        private void DoPreloadEffectAssetListAction(int[] ids)
        {
            for (int i = 0; i < ids.Length; i++)
            {
                SharedSingletonBehaviour<GameEffects.GameEffectMgr>.Instance.Preload(ids[i]);
            }
        }

        public void EnterGameState()
        {
            // With no wanted ids, every live pool found through the map is queued for removal and
            // destroyed.
            base.FilterWantLoadIds(new int[0]);
            base.idWithPrefabPoolDic.Clear();
        }

        public void LeaveGameState()
        {
            base.FilterWantLoadIds(new int[0]);
            base.idWithPrefabPoolDic.Clear();
        }

        public void PreloadEffectAssetList(int[] ids)
        {
            // A null list does nothing at all: no pools are destroyed and the map is kept.
            if (ids != null)
            {
                ids = base.FilterWantLoadIds(ids);
                base.idWithPrefabPoolDic.Clear();
                this.DoPreloadEffectAssetListAction(ids);
            }
        }

        public void QuitApplication()
        {
        }

        public void StartupApplication()
        {
        }

        public static PreloadEffectAssetLoader Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new PreloadEffectAssetLoader();
                    // Registration happens once, when the instance is created, so game-state
                    // callbacks reach this same object.
                    GameState.GameModeManager.Instance.RegisterControl(mInstance);
                }
                return mInstance;
            }
        }
    }
}
