/*
 * Defines the records and settings shared by the asset-bundle update code. An AssetBundleInfo
 * names one bundle with its version, group, CRC and size. DownloadEntry holds a group's list of
 * them and, through OnDownloadFinish, takes each file's completion by its index in that list. It
 * reports progress and speed, marks the file updated in UpdateManager, and calls its completion
 * callback once with an error or null. The static UpdateDefines flags are set from AppConfig at
 * startup and gate update logging, per-group WWW logging and the use of BestHTTP, whose request
 * results are turned into error strings here.
 */
using System.Collections.Generic;
using Common;
using System.IO;
using UnityCommon;
using System;
using UnityEngine.SceneManagement;
using BestHTTP;

namespace UpdateSystem
{
    public class AssetBundleInfo : IComparable<AssetBundleInfo>
    {
        /// <summary>
        /// Sorts by group ascending, then version descending: groups 1 and 2 give -1, so group 1
        /// comes first; within a group, versions 5 and 3 put 5 first.
        /// </summary>
        public int CompareTo(AssetBundleInfo info)
        {
            if (group - info.group != 0)
                return group - info.group;
            return info.version - version;
        }

        public string filePath;
        public int version = 0;
        public long crc = 0;
        public long fileSize = 0;
        public int group = 0;
        public int svn = 0;

        //保证路径的唯一性
        public string GetWritePath()
        {
            // Plain concatenation with no separator added, so filePath must fit directly after
            // WritableAssetBundlePath.
            return GamePath.WritableAssetBundlePath + filePath;
        }

        //数据深度拷贝
        public AssetBundleInfo CloneAssetBundleInfo()
        {
            AssetBundleInfo new_info = new AssetBundleInfo()
            {
                filePath = this.filePath,
                version = this.version,
                crc = this.crc,
                fileSize = this.fileSize,
                group = this.group,
                svn = this.svn
            };
            return new_info;
        }
    }

    public class AssetBundleInfoList
    {
        public AssetBundleInfoList()
        {
            list = new List<AssetBundleInfo>();
        }

        public void Clear()
        {
            baseAb = null;
            list.Clear();
        }

        public int svn_version;
        public string prefix_res;

        public AssetBundleInfo baseAb;
        public List<AssetBundleInfo> list;
    }

    public struct FileAssetInfo
    {
        public int version;
        public int group;

        /// <summary>
        /// Each record is two 32-bit ints, version then group, 8 bytes in all; Read must take them
        /// in the same order as Write.
        /// </summary>
        public static void Write(FileAssetInfo input, BinaryWriter bw)
        {
            bw.Write(input.version);
            bw.Write(input.group);
        }

        public static FileAssetInfo Read(BinaryReader br)
        {
            int version = br.ReadInt32();
            int group = br.ReadInt32();

            FileAssetInfo fileAssetInfo = new FileAssetInfo()
            {
                version = version,
                group = group
            };

            return fileAssetInfo;
        }
    }

    /// <summary>
    /// 下载组里面的对象
    /// </summary>
    public class DownloadEntry
    {
        // 是否在下载中
        public bool IsDownloading { get; set; }

        public int m_groupid;

        public Action<float, string, float> m_progressCallBack;

        public Action<string, int, int> m_LoadAllfileOk;

        public List<AssetBundleInfo> m_tempDownloadList;

        public uint m_hasloadOkNum = 0;

        public int m_groupLatestSvnVersion = 0;

        // 这个是管理局部UI数据下载文字显示更新的
        System.DateTime LastTime = System.DateTime.Now;

        /// <summary>
        /// index is the file's position in m_tempDownloadList as a decimal string. A null list
        /// means the entry has already finished or been cancelled, so late callbacks are dropped.
        /// </summary>
        public void OnDownloadFinish(UnityEngine.WWW www, string error, string index)
        {
            if (m_tempDownloadList == null)
                return;

            int temp_index = 0;
            if (!int.TryParse(index, out temp_index))
            {

                UnityEngine.Debug.LogErrorFormat( "unexpected error");
                return;
            }

            AssetBundleInfo abinfo = m_tempDownloadList[temp_index];

            // On the first failed file the callback is saved before Cancel clears it, the rest of
            // the group is cancelled, and the callback gets "path;error" with the group id and svn
            // version.
            if (!string.IsNullOrEmpty(error))
            {
                string err = string.Format("{0};{1}", abinfo.filePath, error);

                if (UpdateDefines.UpdateLog)
                {
                    UpdateDefines.WriteUpdateLog(string.Format("group={0} groupLatestSvnVersion={1} error={2}",
                       m_groupid, m_groupLatestSvnVersion, err));

                }

                Action<string, int, int> tempall = m_LoadAllfileOk;
                Cancel();
                tempall(err, m_groupid, m_groupLatestSvnVersion);
                return;
            }

            m_hasloadOkNum++;

            // The +1 ms keeps the divisor above zero when two files finish in the same
            // millisecond.
            int timeOffset = (int)(System.DateTime.Now - LastTime).TotalMilliseconds + 1;


            LastTime = System.DateTime.Now;

            // 3 of 12 files done gives 0.25.
            float progress = (float)m_hasloadOkNum / m_tempDownloadList.Count;


            if (UpdateDefines.UpdateLog)
            {
                //"OnDownloadProgress"
                UpdateDefines.WriteUpdateLog(string.Format("OnDownloadProgress group={0} progress={1} file={2}",
                   m_groupid, progress, abinfo.filePath));


            }


            if (m_progressCallBack != null)
            {
                //计算每秒钟的下载速度
                if (UpdateDefines.useBestHTTP)
                {
                    // Bytes per second since the previous completion, using the listed size under
                    // BestHTTP and WWW's bytesDownloaded otherwise; 500000 bytes with timeOffset
                    // 250 gives 2000000.
                    float speed = abinfo.fileSize * 1000f / timeOffset;
                    m_progressCallBack(progress, abinfo.filePath, speed);
                }
                else
                {
                    float speed = www.bytesDownloaded * 1000f / timeOffset;
                    m_progressCallBack(progress, abinfo.filePath, speed);
                }
            }

            // 写入更新到内存
            UpdateManager.Instance.UpdateLocalFileVersion(abinfo.filePath);

            // Once every file is done, the group's svn version is stored under "g{id}" (group 3
            // writes "g3"). The callback is then saved and the entry cleaned up so later callbacks
            // return early, and the callback is called with a null error.
            if (m_hasloadOkNum >= m_tempDownloadList.Count)
            {
                //比如这次在fetch editormode, silence, custref, sglmap, 
                //那么就记录editormode, silence, custref, sglmap的最新groupLatestSvnVersion
                //svnversion表中的groupLatestSvnVersion记录了surface的groupLatestSvnVersion
                //FetchDownloadList后总是磁盘的groupLatestSvnVersion最大， 然后此处会因此瞬间完成下载
                //所以说在lua层回调的时候，要额外记录下此次下载是否真的下载了东西
                AppDataModel.SetVersionJsonByKey(string.Format(UpdateDefines.VERSION_CONFIG_GROUP_FMT, m_groupid), m_groupLatestSvnVersion);

                Action<string, int, int> tempProgress = m_LoadAllfileOk;
                Cleanup();
                tempProgress(null, m_groupid, m_groupLatestSvnVersion);
            }

            // Forces a collection on every GCInteval-th completed file, so GCInteval 10 means
            // every 10th; 0 or less turns it off.
            if(UpdateManager.GCInteval > 0 && m_hasloadOkNum % UpdateManager.GCInteval == 0)
            {

                GC.Collect();
               
            }
        }

        private void Cleanup()
        {
            m_progressCallBack = null;
            m_LoadAllfileOk = null;
            m_tempDownloadList = null;
        }


        /// <summary>
        /// Asks WWWLoader to cancel each listed bundle registered with this OnDownloadFinish, then
        /// clears the callbacks and the list.
        /// </summary>
        public void Cancel()
        {
            if (m_tempDownloadList != null)
            {
                for (int i = 0; i < m_tempDownloadList.Count; i++)
                {
                    AssetBundleInfo abinfo = m_tempDownloadList[i];
                    WWWLoader.Instance.Cancel(abinfo, OnDownloadFinish);
                }
            }

            Cleanup();
        }
    }

    public class PriorityData
    {
        public sbyte priority;
        public int id;

        /// <summary>
        /// Priority can only rise: a higher value replaces the stored one and returns true, while
        /// an equal or lower one returns false.
        /// </summary>
        public bool CheckPriorityChange(sbyte input_priority)
        {
            if(input_priority > priority)
            {
                priority = input_priority;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Orders by priority ascending, then id ascending; priorities 2 and 5 give -3.
        /// </summary>
        internal static int Compare(PriorityData n1, PriorityData n2)
        {
            int i = n1.priority - n2.priority;
            if (i == 0)
                return n1.id - n2.id;
            return i;
        }
    }

    public static class UpdateDefines
    {
        public static bool useBestHTTP = false;

        public static bool UpdateLog = false;

        public static bool UpdateLogFile = false;
        public static bool logWWWOnGUI { get; set; }
        public static bool logWWW { get; set; }
        public static float logWWWInterval = 1.0f;
        public static Action<int, int> groupDownloadProgress = null;
        public static Dictionary<int, long> totalGroupDownloaded = new Dictionary<int, long>(); //int是groupid
        public static Dictionary<int, long> tempGroupDownloaded = new Dictionary<int, long>();
        public static bool IsSaveAsJson = false;

        /// <summary>
        /// Acts only when logWWW is on and a groupDownloadProgress listener is set; the first start
        /// for a group adds a zero counter and tells WWWLoader to start group logging.
        /// </summary>
        public static void StartWWWLogGroup(int groupID)
        {
            if (!logWWW)
                return;

            if (groupDownloadProgress != null)
            {
                if (!totalGroupDownloaded.ContainsKey(groupID))
                {
                    totalGroupDownloaded.Add(groupID, 0);
                    WWWLoader.Instance.StartWWWLogGroup();
                }
            }
        }

        /// <summary>
        /// Stopping a tracked group removes its counter, and WWWLoader group logging stops once no
        /// group is left; unknown ids change nothing.
        /// </summary>
        public static void StopWWWLogGroup(int groupID)
        {
            if (!logWWW)
                return;

            bool count = totalGroupDownloaded.Remove(groupID);
            if (count)
            {
                if (totalGroupDownloaded.Count == 0)
                {
                    var logger = WWWLoader.Instance.GetComponent<WWWLogger>();
                    WWWLoader.Instance.StopWWWLogGroup();
                }
            }
        }


        public const int BASE_GROUP = 0;
        public const string VERSION_CONFIG_GROUP_FMT = "g{0}";

        public const string server_filename = "assetbundleServerInfo.bytes";
        public const string local_filename = "localFileListVersion.bytes";
        public const string baseBundleName = "base.ab";



        /// <summary>
        /// Always logs to the Unity console; with UpdateLogFile set it also appends a UTC-stamped
        /// line to updatelog.txt under the writable path.
        /// </summary>
        internal  static void WriteUpdateLog( string msg)
        {
            UnityEngine.Debug.Log(msg);
            if(UpdateLogFile)
            {
                msg = string.Format("[{0}]{1}\n", System.DateTime.UtcNow, msg);
                 System.IO.File.AppendAllText( Path.Combine(GamePath.WritablePath, "updatelog.txt"), msg);
            }
        }

        /// <summary>
        /// Only status 200 counts as success and returns null; any other code, 206 included,
        /// returns a message with the URI and the code.
        /// </summary>
        private static string OnReceiveHTTPResponse(Uri uri, BestHTTP.HTTPResponse response)
        {
            const string msgFormat = "[BestHTTP] {0} error response.StatusCode Code: {1}";

            if(response.StatusCode != 200)
            {
                return string.Format(msgFormat, uri, response.StatusCode);
            }

            return null;
        }


        /// <summary>
        /// Turns a BestHTTP request's final state into null on success or an error message.
        /// TimedOut and ConnectionTimedOut give the same text, and Error and any other state use
        /// the exception's message, or "unknown" when there is none.
        /// </summary>
        internal static string OnBestHTTPReceived(HTTPRequest request)
        {
            string err = null;

            switch (request.State)
            {

                // The request finished without any problem.
                case HTTPRequestStates.Finished:
                    {
                        err = OnReceiveHTTPResponse(request.Uri, request.Response);
                    
                    }
                    break;

                // The request aborted, initiated by the user.
                case HTTPRequestStates.Aborted:
                    err = string.Format("[BestHTTP] {0} error {1}", request.Uri , "Request Aborted!");
                    break;

                // Connecting to the server is timed out.
                case HTTPRequestStates.ConnectionTimedOut:
                    err = string.Format("[BestHTTP] {0} error {1}", request.Uri, "Connection Timed Out!");
                    break;

                // The request didn't finished in the given time.
                case HTTPRequestStates.TimedOut:
                    err = string.Format("[BestHTTP] {0} error {1}", request.Uri, "Connection Timed Out!");
                    break;

                // The request finished with an unexpected error. The request's Exception property may contain more info about the error.
                case HTTPRequestStates.Error:
                default:
                    if (request.Exception == null)
                    {
                        err = string.Format("[BestHTTP] {0} error unknown", request.Uri);
                    }
                    else
                    {
                        err = string.Format("[BestHTTP] {0} error {1}", request.Uri, request.Exception.Message);
                    }
                    break;

            }

            return err;
        }
    }
}
