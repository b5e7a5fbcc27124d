/*
 * Prefetches asset bundles in the background, one at a time. FetchCache keeps only the names
 * UpdateManager says need downloading, queues their info and enables the component. Update then
 * waits m_CacheDelay seconds, holds off while UpdateManager is busy, starts one download through
 * WWWLoader with CRC checking set by IsCheckCRC, and disables itself until that download's
 * callback turns it back on.
 */
using UnityEngine;
using System.Collections;
using UpdateSystem;
using UnityCommon;

namespace UpdateSystem
{
public class UpdateCacheManager : SharedSingletonBehaviour<UpdateCacheManager>
{
    public float m_CacheDelayPassed;
    public float m_CacheDelay = 1;
    private System.Collections.Generic.Queue<AssetBundleInfo> m_Queue = new System.Collections.Generic.Queue<AssetBundleInfo>();
    private System.Collections.Generic.List<string> m_InputList = new System.Collections.Generic.List<string>();

    public bool CheckDownload(string assetbundlename, out AssetBundleInfo dlc_info)
    {
        UpdateManager um = UpdateManager.Instance;
        eFileLocation location;
        return um.CheckDownload(assetbundlename, out location, out dlc_info);
    }

    public void FetchCache(string[] files)
    {
        bool isDone = false;

        for (int i = 0; i < files.Length; i++)
        {
            AssetBundleInfo assetbundleInfo = null;
            if (CheckDownload(files[i], out assetbundleInfo))
            {
                m_Queue.Enqueue(assetbundleInfo);
                m_InputList.Add(files[i]);
                isDone = true;
            }
        }

        if (isDone)
        {
            this.enabled = true;
        }
    }

    /// <summary>
    /// Starts disabled, so Update runs only after FetchCache has queued something.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        this.enabled = false;
    }

        public static bool IsCheckCRC = true;

    void Update()
    {
        m_CacheDelayPassed += Time.deltaTime;


        if (m_CacheDelayPassed < m_CacheDelay)
        {
            return;
        }

        //make  pause onetime 
        m_CacheDelayPassed = 0;

        UpdateManager um = UpdateManager.Instance;


        // While UpdateManager is busy this returns still enabled, so it tries again after another
        // full delay.
        if (um.IsBusy)
        {
            return;
        }



        if (m_Queue.Count > 0)
        {
            AssetBundleInfo assetbundleInfo = m_Queue.Dequeue();
            WWWLoader.Instance.StartDownload(assetbundleInfo, (sbyte)(WWWLoader.ePriority.coreassets), IsCheckCRC, OnDownloadFinish, assetbundleInfo.filePath);

        }

        // With the queue empty it also disables itself, so after the last download one more pass
        // finds nothing and stops.
        this.enabled = false;
    }


    void OnDownloadFinish(WWW www, string error, string filepath)
    {
        this.enabled = true; 
    }
}

}
