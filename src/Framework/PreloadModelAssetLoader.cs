/*
 * Lazily created singleton that preloads the model and skin asset bundles named by actor body
 * configs into the #Attachments spawn pool. PreloadModelAssetList filters the requested ids
 * through the base class, resets the id-to-bundle map and queues a pool preload for each bundle
 * that needs no download. A bundle that does need one is only handed to the downloader. On first
 * access the instance registers with GameModeManager, so each game state change calls
 * FilterWantLoadIds with an empty array and clears the map.
 */
using PoolSystem;
using System.Collections.Generic;
using UnityCommon;
using UnityEngine;
using Loaders;
using GameState;

namespace Framework
{
    public class PreloadModelAssetLoader : PreloadAssetLoaderBase, IGameStateListener
    {
        public static PreloadModelAssetLoader mInstance = null;
        #region Get Hide Constructor
        /// <summary>
        /// 促进预加载的效率和体验
        /// </summary>
        private PreloadModelAssetLoader()
        {
            spawnPoolName = "#Attachments";
        }

        public static PreloadModelAssetLoader Instance
        {
            get
            {
                // Created on first access and registered with GameModeManager once, so state
                // callbacks reach this instance.
                if (mInstance == null)
                {
                    mInstance = new PreloadModelAssetLoader();

                    GameModeManager.Instance.RegisterControl(mInstance);
                }

                return mInstance;
            }
        }
        #endregion

        public void PreloadModelAssetList(int[] ids)
        {
            if (ids == null)
                return;
            // ids is replaced by the base filter's result before the map is cleared, so the map
            // describes only this batch.
            ids = FilterWantLoadIds(ids);
            idWithPrefabPoolDic.Clear();
            DoPreloadModelAssetListAction(ids);
        }

        #region Reset and StartUp

        public void StartupApplication()
        {

        }

        #endregion

        #region Game State Manager Callbacks

        public void EnterGameState()
        {
            FilterWantLoadIds(new int[0]);
            idWithPrefabPoolDic.Clear();
        }

        public void LeaveGameState()
        {
            FilterWantLoadIds(new int[0]);
            idWithPrefabPoolDic.Clear();
        }

        public void QuitApplication()
        {

        }

        #endregion

        private void DoPreloadModelAssetListAction(int[] ids)
        {
            for (int i = 0; i < ids.Length; i++)
            {
                var config = ActorSystem.ActorModelBuilder.s_bodyConfig.Get(ids[i], true);

                if (config != null)
                {
                    List<string> abName_prefabs = new List<string>();
                    // Every id with a config gets an entry, even when both of its bundle names are
                    // skipped and the list stays empty.
                    idWithPrefabPoolDic[ids[i]] = abName_prefabs;

                    string abName = config.GetABName();
                    string skinName = config.GetSkinName();

                    // A bundle that still needs downloading starts its download inside the check
                    // and is neither recorded nor preloaded here.
                    if (!CheckModelIsNeedDowloadOnly(abName) && !string.IsNullOrEmpty(abName))
                    {
                        abName_prefabs.Add(abName);
                        AssetPoolLoader.Preload(this.spawnPoolName, abName, null);
                    }

                    if (!CheckModelIsNeedDowloadOnly(skinName) && !string.IsNullOrEmpty(skinName))
                    {
                        abName_prefabs.Add(skinName);
                        AssetPoolLoader.Preload(this.spawnPoolName, skinName, null);
                    }
                }
            }
        }

        /// <summary>
        /// 检测prefab所依赖的ab是否已经被下载
        /// 这里是为了让载入的时机是UI上有请求指示的时机
        /// </summary>
        /// <returns> true :   need to  load   flase:  already loading or  already  loaded</returns>
        protected bool CheckModelIsNeedDowloadOnly(string assetBundleName)
        {
            UpdateSystem.AssetBundleInfo bundleInfo = null;
            bool IsNeedDownload = false;
            // Only the out values are used: the need-download flag and the bundle info handed to
            // the downloader.
            string unused = AssetBundleBuilder.AssetBundleCacheManager.Instance.SearchAssetbundleURL(assetBundleName, out IsNeedDownload, out bundleInfo);

            if (IsNeedDownload)
            {
                // The download is started here as a side effect, and returning true makes the
                // caller skip the pool preload.
                SharedSingletonBehaviour<UpdateSystem.WWWLoader>.Instance.StartDownload(bundleInfo, UpdateSystem.DependencyRequestDownloadType.DependencyRequestSingle, true, null);
            }

            return IsNeedDownload;
        }
    }

}
