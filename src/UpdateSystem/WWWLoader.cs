/*
 * StartDownload keeps one DownloadTask per file path in m_tasks and also puts each new one in
 * m_queue. Update moves tasks from m_queue into Download coroutines while m_downloading is below
 * m_downloadingMax. A started task leaves m_queue but stays in m_tasks until Download finishes, so
 * later callers still join it. Download adds the bytes to the group's pending count for WWWLogger,
 * then clears the task and frees its slot before running the callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BestHTTP;
using UnityCommon;
using UnityEngine;

namespace UpdateSystem
{
    /// <summary>
    /// Downloads asset bundles from the CDN, at most m_downloadingMax at a time, the highest
    /// priority first. A file is fetched through WWW, or BestHTTP when UpdateDefines.useBestHTTP is
    /// set, then checked against its CRC and written by FileWriteThread, and its version recorded.
    /// Every caller that asked for the file is then called back with the error, null on success.
    /// </summary>
    public class WWWLoader : SharedSingletonBehaviour<WWWLoader>
    {
        public enum ePriority
        {
            coreassets = 0
        }

        /// <summary>
        /// One fetch of a file, shared by every caller that asked for it; args[i] is passed to
        /// callbacks[i].
        /// </summary>
        private class DownloadTask
        {
            public AssetBundleInfo info;
            public bool checkCRC;
            public PriorityData priority;
            public List<Action<WWW, string, string>> callbacks = new List<Action<WWW, string, string>>();
            public List<string> args = new List<string>();
        }

        public static bool Log = false;

        /// <summary>
        /// Cap on running downloads, read by Update each frame; lowering it stops no download
        /// already running.
        /// </summary>
        public int m_downloadingMax = 4;

        /// <summary>
        /// Keyed by filePath and holding queued and running tasks alike, so a repeat request for
        /// either joins the existing task.
        /// </summary>
        private Dictionary<string, DownloadTask> m_tasks = new Dictionary<string, DownloadTask>();
        private List<DownloadTask> m_queue = new List<DownloadTask>();
        private int m_downloading;
        private int m_nextId;
        private FileWriteThread m_fileWriter = new FileWriteThread();

        /// <summary>
        /// A file already queued or downloading is fetched once: the caller joins it, and a higher
        /// priority raises the queued one.
        /// </summary>
        public void StartDownload(AssetBundleInfo info, sbyte priority, bool checkCRC, Action<WWW, string, string> callback, string arg = null)
        {
            DownloadTask task;
            if (m_tasks.TryGetValue(info.filePath, out task))
            {
                // A joining caller's checkCRC is ignored; the first caller's setting stays.
                task.priority.CheckPriorityChange(priority);
            }
            else
            {
                task = new DownloadTask()
                {
                    info = info,
                    checkCRC = checkCRC,
                    priority = new PriorityData() { priority = priority, id = m_nextId++ }
                };
                m_tasks.Add(info.filePath, task);
                m_queue.Add(task);
            }
            // Adding the same callback twice makes it run twice; each Cancel removes one entry.
            task.callbacks.Add(callback);
            task.args.Add(arg);
        }

        /// <summary>
        /// A bundle that a load needs: fetched alone, at the core-asset priority.
        /// </summary>
        public void StartDownload(AssetBundleInfo info, DependencyRequestDownloadType type, bool checkCRC, Action<WWW, string, string> callback)
        {
            // Queued at priority 0 with no arg, so the callback's third argument is null.
            StartDownload(info, (sbyte)ePriority.coreassets, checkCRC, callback);
        }

        /// <summary>
        /// Drops the callback; a queued file that nobody waits for any more is not fetched.
        /// </summary>
        public void Cancel(AssetBundleInfo info, Action<WWW, string, string> callback)
        {
            DownloadTask task;
            if (!m_tasks.TryGetValue(info.filePath, out task))
            {
                return;
            }
            // Matched by delegate equality, meaning the same method and target as the delegate
            // passed to StartDownload.
            int index = task.callbacks.IndexOf(callback);
            if (index >= 0)
            {
                task.callbacks.RemoveAt(index);
                task.args.RemoveAt(index);
            }
            // Remove fails for a task already running, which stays in m_tasks and still calls any
            // callbacks left.
            if (task.callbacks.Count == 0 && m_queue.Remove(task))
            {
                m_tasks.Remove(info.filePath);
            }
        }

        public void StartWWWLogGroup()
        {
            WWWLogger logger = GetComponent<WWWLogger>();
            if (logger == null)
            {
                logger = gameObject.AddComponent<WWWLogger>();
            }
            logger.enabled = true;
        }

        public void StopWWWLogGroup()
        {
            WWWLogger logger = GetComponent<WWWLogger>();
            if (logger != null)
            {
                // Disabled rather than removed, so bytes already in tempGroupDownloaded wait until
                // it is enabled again.
                logger.enabled = false;
            }
        }

        void Update()
        {
            // Fills every free slot in one frame, not one per frame.
            while (m_downloading < m_downloadingMax && m_queue.Count > 0)
            {
                // Sorted again before each pick because StartDownload can add tasks or raise
                // priorities between frames; the last task after sorting starts next.
                m_queue.Sort((a, b) => PriorityData.Compare(a.priority, b.priority));
                DownloadTask task = m_queue[m_queue.Count - 1];
                m_queue.RemoveAt(m_queue.Count - 1);
                m_downloading++;
                StartCoroutine(Download(task));
            }
        }

        IEnumerator Download(DownloadTask task)
        {
            AssetBundleInfo info = task.info;
            string url = UpdateManager.Instance.MakeDownloadURL(info);
            WWW www = null;
            byte[] bytes = null;
            string error;
            // With BestHTTP, www stays null, so callbacks then receive a null WWW along with the
            // error.
            if (UpdateDefines.useBestHTTP)
            {
                HTTPRequest request = new HTTPRequest(new Uri(url));
                request.Send();
                yield return request;
                error = UpdateDefines.OnBestHTTPReceived(request);
                if (string.IsNullOrEmpty(error))
                {
                    bytes = request.Response.Data;
                }
            }
            else
            {
                www = new WWW(url);
                yield return www;
                error = www.error;
                bytes = www.bytes;
            }

            if (string.IsNullOrEmpty(error))
            {
                string path = info.GetWritePath();
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // A CRC of 0 is passed when checkCRC is false; the write's error replaces the
                // download's.
                FileWriteThread.FileWriteRequest write = m_fileWriter.WriteFile(path, bytes, task.checkCRC ? info.crc : 0);
                // Waits for the writer thread, so the file is on disk before its version is
                // recorded or callbacks run.
                yield return write;
                error = write.error;
            }

            if (Log)
            {
                Debug.LogFormat("WWWLoader {0} error = {1}", url, error);
            }
            if (string.IsNullOrEmpty(error))
            {
                UpdateManager.Instance.UpdateLocalFileVersion(info.filePath);
                // Bytes are counted only for groups WWWLogger totals, and they pile up in
                // tempGroupDownloaded until WWWLogger folds them in. For example, 1000 pending
                // bytes plus a 2048-byte file leaves 3048.
                if (UpdateDefines.totalGroupDownloaded.ContainsKey(info.group))
                {
                    long downloaded;
                    UpdateDefines.tempGroupDownloaded.TryGetValue(info.group, out downloaded);
                    UpdateDefines.tempGroupDownloaded[info.group] = downloaded + bytes.Length;
                }
            }

            // Removed before callbacks run, so a callback asking for the same file again starts a
            // new task instead of joining this finished one.
            m_tasks.Remove(info.filePath);
            m_downloading--;
            for (int i = 0; i < task.callbacks.Count; ++i)
            {
                if (task.callbacks[i] != null)
                {
                    task.callbacks[i](www, error, task.args[i]);
                }
            }
            // Disposed only after every callback returns, so callbacks must be finished with www
            // before returning.
            if (www != null)
            {
                www.Dispose();
            }
        }
    }
}
