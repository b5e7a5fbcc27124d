using System;
using System.Collections;
using AssetBundleBuilder;
using UnityCommon;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SceneMap
{
    /// <summary>
    /// Loads a scene out of its asset bundle. The bundle is held until the scene is in, and then
    /// let go with the scene's objects kept.
    /// </summary>
    public class SceneLoader : SharedSingletonBehaviour<SceneLoader>
    {
        /// <summary>
        /// A coroutine; onFinish, when given, is told whether the scene came in.
        /// </summary>
        public IEnumerator DOLoadScene(string assetBundleName, string sceneName, bool async, LoadSceneMode mode, Action<bool> onFinish)
        {
            bool needDownload;
            AssetBundleLoadAssetOperation request = AssetBundleCacheManager.LoadAssetBundleAsync(assetBundleName, eABLoadPriority.eImportant, out needDownload);
            if (request == null)
            {
                if (onFinish != null)
                {
                    onFinish(false);
                }
                yield break;
            }
            yield return request;
            if (request.MainAssetBundle == null)
            {
                if (onFinish != null)
                {
                    onFinish(false);
                }
                yield break;
            }
            if (async)
            {
                yield return SceneManager.LoadSceneAsync(sceneName, mode);
            }
            else
            {
                SceneManager.LoadScene(sceneName, mode);
            }
            request.MainAssetBundle.unloadFlag = false;
            request.AutoRelease();
            if (onFinish != null)
            {
                onFinish(true);
            }
        }
    }
}
