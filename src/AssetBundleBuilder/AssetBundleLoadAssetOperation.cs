/*
 * Wraps one bundle load in a hand-written IEnumerator that callers can yield on: the constructor
 * builds the Load iterator, and Current and MoveNext just step it. Load waits for a download when
 * one is needed, then resolves the bundle's URL and opens it through AssetBundleCacheManager,
 * retaining the shared AssetBundleRef that AutoRelease later releases.
 */
using System.Collections;
using UnityEngine;
using UpdateSystem;

namespace AssetBundleBuilder
{
    /// <summary>
    /// A bundle loaded on its own, outside the asset cache, as a coroutine: it downloads the
    /// bundle first when it must, then opens it. MainAssetBundle is held until AutoRelease.
    /// </summary>
    public class AssetBundleLoadAssetOperation : IEnumerator
    {
        private readonly string m_assetbundleName;
        private readonly eABLoadPriority m_priority;
        private IEnumerator m_steps;

        public AssetBundleLoadAssetOperation(string assetbundleName, bool needDownload, AssetBundleInfo info, eABLoadPriority priority)
        {
            m_assetbundleName = assetbundleName;
            m_priority = priority;
            // Only creates the iterator; no work runs until the first MoveNext.
            m_steps = Load(needDownload, info);
        }

        public AssetBundleRef MainAssetBundle { get; private set; }

        public object Current
        {
            get { return m_steps.Current; }
        }

        public bool MoveNext()
        {
            return m_steps.MoveNext();
        }

        public void Reset()
        {
        }

        /// <summary>
        /// Lets the bundle go; it is unloaded with its assets when nothing else holds it.
        /// </summary>
        public void AutoRelease()
        {
            if (MainAssetBundle != null)
            {
                MainAssetBundle.Release();
                MainAssetBundle = null;
            }
        }

        private IEnumerator Load(bool needDownload, AssetBundleInfo info)
        {
            if (needDownload)
            {
                bool done = false;
                string error = null;
                // The callback only records the error and sets done, and the loop below polls done
                // once a frame. The priority is cast, so eMid, eHigh and eImportant go as 0, 1 and
                // 2.
                WWWLoader.Instance.StartDownload(info, (sbyte)m_priority, true, delegate (WWW www, string err, string arg)
                {
                    error = err;
                    done = true;
                });
                while (!done)
                {
                    yield return null;
                }
                if (!string.IsNullOrEmpty(error))
                {
                    Debug.LogErrorFormat("AssetBundle {0} download failed: {1}", m_assetbundleName, error);
                    // After a failed download MainAssetBundle stays null.
                    yield break;
                }
            }
            else
            {
                // Without a download one frame still passes, so the bundle opens on the second
                // MoveNext, never the first.
                yield return null;
            }
            bool unused;
            AssetBundleInfo unusedInfo;
            string url = AssetBundleCacheManager.Instance.SearchAssetbundleURL(m_assetbundleName, out unused, out unusedInfo);
            MainAssetBundle = AssetBundleCacheManager.Instance.LoadAssetBundle(m_assetbundleName, url);
            if (MainAssetBundle != null)
            {
                // This reference is held for the operation and given back by AutoRelease, which
                // nulls the property so a repeat call releases nothing.
                MainAssetBundle.Retain();
            }
        }
    }
}
