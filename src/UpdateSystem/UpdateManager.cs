/*
 * Keeps the server manifests of downloadable asset bundles and the local record of which bundle
 * versions are installed, and drives group downloads from them. Initialize reads the manifest
 * shipped in streaming assets (internal), then the copy saved in writable storage (external),
 * falling back to the internal one, and then loads the local version file and the reboot list from
 * app config. A download round is SetDownloadGroup, which compares one group's external manifest
 * entries with the local records and creates a DownloadEntry, followed by StartDownloadGroup,
 * which queues each listed file on WWWLoader; OnFinish stores the group version and clears the
 * round. Paired binary readers and writers define the manifest and local version file formats, and
 * delete coroutines remove files in batches per frame. Group and pack size tables built from
 * config report how much is left to download.
 */
using Common;
using VELNOZO;
using UnityCommon;
using LuaInterface;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using AssetBundleBuilder;
using Debug = UnityEngine.Debug;

namespace UpdateSystem
{
    /// <summary>
    /// Singleton component: the download, reinstall and delete helpers run through StartCoroutine
    /// on it, so those coroutines only progress while this component's GameObject is active.
    /// </summary>
    public class UpdateManager : SharedSingletonBehaviour<UpdateManager>
    {
        /// <summary>
        /// External manifest in file order. GetTotalNeedUpdateFileSize stops scanning early, so it
        /// needs entries sorted by ascending group and, within a group, by descending version.
        /// </summary>
        private List<AssetBundleInfo> m_ServerAssetBundleListExternal = new List<AssetBundleInfo>();
        /// <summary>
        /// Same entries keyed by filePath; ReadAssetbundleInfoList fills it with Dictionary.Add, so
        /// a duplicate path in a manifest throws while reading.
        /// </summary>
        private Dictionary<string, AssetBundleInfo> m_ServerAssetBundleLookupExternal = new Dictionary<string, AssetBundleInfo>();

        /// <summary>
        /// Manifest of the bundles shipped with the app; GetLocalFile treats its group-0 entries as
        /// already present in the package.
        /// </summary>
        private List<AssetBundleInfo> m_ServerAssetBundleListInternal = new List<AssetBundleInfo>();
        private Dictionary<string, AssetBundleInfo> m_ServerAssetBundleLookupInternal = new Dictionary<string, AssetBundleInfo>();

        /// <summary>
        /// filePath to the version and group of each file recorded in writable storage; every
        /// change in this class is followed by SaveLocalVersionFile so the file matches memory.
        /// </summary>
        [NonSerialized]
        public Dictionary<string, FileAssetInfo> m_LocalVersion = new Dictionary<string, FileAssetInfo>();

        /// <summary>
        /// Set by SetDownloadGroup and cleared by OnFinish or DOStop; while it is non-null,
        /// SetDownloadGroup refuses to prepare another round.
        /// </summary>
        [NonSerialized]
        public DownloadEntry m_currentDownload; // 当前下载的实体

        /// <summary>
        /// Base joined with version and file path in MakeDownloadURL; set through SetCDNBaseURL.
        /// </summary>
        public string m_CDNURL = string.Empty;

        /// <summary>
        /// Result callback of the current round; OnFinish clears it before invoking it, so it fires
        /// once per round.
        /// </summary>
        public Action<string, int, int> m_finishDownload; // 下载完成的回调

        /// <summary>
        /// Passed to WWWLoader.StartDownload for every file queued by StartDownloadGroup.
        /// </summary>
        public static bool IsCheckCRC = true; // 是否检查crc
        public static int GCInteval = 32; // 下载完成n个之后，再进行gc算法

        public AssetBundleInfo m_BaseAB; // baselua.ablua的信息

        /// <summary>
        /// Set to true in GetTotalNeedUpdateFileSize when a queued file is in the reboot list, and
        /// reset only by Initialize, so it stays true across later group checks.
        /// </summary>
        public bool mIsNeedReboot; // 多个地方用到了，所以提取出来

        /// <summary>
        /// Exact file paths from the comma-separated "reboot_bundles" config value, filled in
        /// Initialize.
        /// </summary>
        List<string> m_rebootAssetBundleList = new List<string>();

        /// <summary>
        /// Group id to size in megabytes, filled by InitGroupList; the first size given for an id
        /// is kept.
        /// </summary>
        private Dictionary<int, float> m_groupListSize = new Dictionary<int, float>();

        /// <summary>
        /// Pack id to PackInfo built by InitPackInfo from the resource group config and the group
        /// sizes above.
        /// </summary>
        private Dictionary<int, PackInfo> m_packInfo = new Dictionary<int, PackInfo>();

        /// <summary>
        /// Local version file, written by SaveLocalVersionFile and read by LoadLocalVersionFile.
        /// </summary>
        public string AbsoluteLocalABInfoFile { get { return GamePath.WritableAssetBundlePath + "localFileListVersion.bytes"; } }
        /// <summary>
        /// Writable copy of the latest downloaded manifest; read with File APIs in
        /// ReadResourceInfoListExternal.
        /// </summary>
        public string AbsoluteServerABInfoFileExternal { get { return GamePath.WritableAssetBundlePath + "assetbundleServerInfo.bytes"; } }
        /// <summary>
        /// Manifest inside streaming assets; it is built as a URL and read with WWW in
        /// ReadResourceInfoListInternal.
        /// </summary>
        public string AbsoluteServerABInfoFileInternal { get { return GamePath.StreamingAssetsAssetBundleURL + "assetbundleServerInfo.bytes"; } }

        public bool IsBusy { get { return this.m_currentDownload != null; } }

        /// <summary>
        /// 下载cdn的信息
        /// </summary>
        /// <param name="serverUrl">请求地址</param>
        /// <param name="args">POST参数，键值交替；为空时使用GET</param>
        /// <param name="callback">获取CDN的回调</param>
        public void DownloadCDNData(string serverUrl, string[] args, Action<string, string> callback)
        {
            // A non-null args selects POST with alternating keys and values, e.g.
            // {"a","1","b","2"} sends a=1 and b=2. An odd length throws IndexOutOfRangeException
            // and a repeated key throws from Dictionary.Add, both before any request is sent.
            if (args != null)
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                for (int i = 0; i < args.Length; i += 2)
                {
                    parameters.Add(args[i], args[i + 1]);
                }
                // The callback gets (error, null) when the request reports an error and (null,
                // result) otherwise; the GET branch below uses the same order.
                WWWRequest.Instance.HttpPostRequest(serverUrl, parameters, (string result, string errorStr) =>
                {
                    if (!string.IsNullOrEmpty(errorStr))
                    {
                        callback(errorStr, null);
                        return;
                    }
                    callback(null, result);
                });
                return;
            }
            WWWRequest.Instance.HttpGetRequest(serverUrl, (string result, string errorStr) =>
            {
                if (!string.IsNullOrEmpty(errorStr))
                {
                    callback(errorStr, null);
                    return;
                }
                callback(null, result);
            });
        }

        /// <summary>
        /// Parses the downloaded manifest into locals first, so if parsing throws, the previous
        /// external list, lookup and saved file stay as they were. The callback receives the
        /// highest version field found, or the exception text and -1.
        /// </summary>
        void OnDownloadFileListManifest(byte[] bytes, Action<string, int> callback)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream(bytes))
                {
                    List<AssetBundleInfo> list;
                    Dictionary<string, AssetBundleInfo> lookup;
                    int latestSvn = ReadAssetbundleInfoList(stream, out list, out lookup);
                    m_ServerAssetBundleListExternal = list;
                    m_ServerAssetBundleLookupExternal = lookup;
                    // Saves the raw bytes at the external path, so the next
                    // ReadResourceInfoListExternal starts from this manifest.
                    WriteAssetbundleInfoList(bytes, true);
                    callback(null, latestSvn);
                }
            }
            catch (Exception e)
            {
                callback(e.ToString(), -1);
            }
            return;
        }

        /// <summary>
        /// 下载文件列表
        /// </summary>
        /// <param name="resUrl"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        /// 
        IEnumerator _DownloadFileListManifest(string resUrl, Action<string, int> callback)
        {
            // Both transports end the same way: the raw bytes go to OnDownloadFileListManifest, or
            // the callback gets an error text and -1.
            if (UpdateDefines.useBestHTTP)
            {
                Uri bestHttpUri;
                // RelativeOrAbsolute lets the parse accept any string Uri can read; only a string
                // it cannot parse takes the failure branch.
                if (Uri.TryCreate(resUrl, UriKind.RelativeOrAbsolute, out bestHttpUri))
                {
                    var request = new BestHTTP.HTTPRequest(bestHttpUri);
                    request.Send();
                    // Yielding the request suspends this coroutine until the request has
                    // completed.
                    yield return request;

                    // A non-empty string from OnBestHTTPReceived is treated as a failed download.
                    var error = UpdateDefines.OnBestHTTPReceived(request);
                    if (!string.IsNullOrEmpty(error))
                    {
                        callback(error, -1);
                    }
                    else
                    {
                        OnDownloadFileListManifest(request.Response.Data, callback);
                    }
                }
                else
                {
                    callback(string.Format("Uri.TryCreate failed {0}", resUrl), -1);
                }
            }
            else
            {
                // The using block disposes the WWW after the coroutine resumes and the bytes have
                // been handed on.
                using (WWW www = new WWW(resUrl))
                {
                    yield return www;

                    if (!string.IsNullOrEmpty(www.error))
                    {
                        callback(www.error, -1);
                    }
                    else
                    {
                        OnDownloadFileListManifest(www.bytes, callback);
                    }
                }
            }
        }

        /// <summary>
        /// 下载资源列表
        /// </summary>
        /// <param name="resUrl"></param>
        /// <param name="callback"></param>
        public void DownloadFileListManifest(string resUrl, Action<string, int> callback)
        {
            // Returns at once; the outcome only arrives through the callback, after one or more
            // frames.
            StartCoroutine(_DownloadFileListManifest(resUrl, callback));
        }

        /// <summary>
        /// The internal manifest is read first because ReadResourceInfoListExternal copies from it
        /// when the external file is missing or unreadable; the internal read throws on failure.
        /// </summary>
        public IEnumerator Initialize()
        {
            // 获取服务器Assetbundle列表
            yield return ReadResourceInfoListInternal();

            // 获取本地Assetbundle列表
            yield return ReadResourceInfoListExternal();

            // LoadLocalVersionFile returns true with an empty dictionary when the file does not
            // exist, so only a file that fails to parse takes this branch, which replaces the
            // partly read data and rewrites the file.
            if (!LoadLocalVersionFile(this.AbsoluteLocalABInfoFile, out m_LocalVersion))
            {
                // 加载不成功则重置内存数据
                m_LocalVersion = new Dictionary<string, FileAssetInfo>();
                SaveLocalVersionFile();
            }

            //从Groups中获取哪个ab需要重启
            var bundleliststring = AppDataModel.AppConfig_GetString("reboot_bundles", string.Empty);
            // An empty config value splits into a list holding one empty string.
            m_rebootAssetBundleList = new List<string>(bundleliststring.Split(','));

            // 重置是否重启标记
            mIsNeedReboot = false;
        }

        /// <summary>
        /// Reads through WWW because the streaming assets location is a URL, which the File API
        /// cannot open on every platform.
        /// </summary>
        IEnumerator ReadResourceInfoListInternal()
        {
            using (WWW www = new WWW(AbsoluteServerABInfoFileInternal))
            {
                yield return www;

                string hasError = null;

                if (string.IsNullOrEmpty(www.error))
                {
                    // 列表初始化
                    m_ServerAssetBundleListInternal.Clear();
                    m_ServerAssetBundleLookupInternal.Clear();
                    MemoryStream ms = new MemoryStream(www.bytes);
                    try
                    {
                        // The out arguments are the fields themselves, so the reader's new
                        // collections replace them as soon as it assigns them.
                        ReadAssetbundleInfoList(ms, out m_ServerAssetBundleListInternal, out m_ServerAssetBundleLookupInternal);
                    }
                    catch (Exception e)
                    {
                        // The error is shown to the user here and turned into an exception after
                        // the using block's branches.
                        hasError = e.Message;
                        VELNOZOManager.Instance.ShowErrorBox(e.Message, e.StackTrace, UnityEngine.LogType.Exception);
                    }
                    finally
                    {
                        ms.Close();
                    }
                }
                else
                {
                    hasError = www.error;
                    VELNOZOManager.Instance.ShowErrorBox(hasError, string.Empty, UnityEngine.LogType.Error); // 网络有问题或文件读取有问题的情况
                }

                if (!string.IsNullOrEmpty(hasError))
                {
                    // Ends the coroutine at this point, so a caller that yields on it does not
                    // reach its following steps through normal completion.
                    throw new Exception("ReadResourceInfoListInternal error->" + hasError);
                }
            }
        }

        /// <summary>
        /// Rebuilds the external list and lookup from the internal manifest; both sets of
        /// collections then hold the same AssetBundleInfo objects. Only memory changes here; the
        /// external file is not written.
        /// </summary>
        void Copy_ServerAssetBundleListExternal_from_Internal()
        {
            m_ServerAssetBundleListExternal = new List<AssetBundleInfo>();
            m_ServerAssetBundleLookupExternal = new Dictionary<string, AssetBundleInfo>();
            for (int i = 0; i < m_ServerAssetBundleListInternal.Count; ++i)
            {
                AssetBundleInfo second = m_ServerAssetBundleListInternal[i];
                m_ServerAssetBundleListExternal.Add(second);
                m_ServerAssetBundleLookupExternal.Add(second.filePath, second);
            }

            // Records the install flag as ended in the version JSON.
            AppDataModel.SetVersionJsonByKey("INSTALL_FLAG", (int)eInstallAssetbundleFlagState.eEnded);
        }


        /// <summary>
        /// A missing external file or one that fails to parse both fall back to
        /// Copy_ServerAssetBundleListExternal_from_Internal; a parse failure is logged first.
        /// </summary>
        public IEnumerator ReadResourceInfoListExternal()
        {
            string resListPath = AbsoluteServerABInfoFileExternal;
            if (!File.Exists(resListPath))
            {
                Copy_ServerAssetBundleListExternal_from_Internal();
                // Waits one frame before continuing to the optional JSON dump.
                yield return null;
            }
            else
            {
                bool IsError = false;
                using (FileStream stream = new FileStream(resListPath, FileMode.Open))
                {
                    try
                    {
                        // ReadAssetbundleInfoList closes its reader and the stream with it; the
                        // using block's later dispose of the same stream has no further effect.
                        ReadAssetbundleInfoList(stream, out m_ServerAssetBundleListExternal, out m_ServerAssetBundleLookupExternal);
                    }
                    catch (Exception ex)
                    {
                        IsError = true;
                        Debug.LogException(ex);
                    }
                }

                if (IsError)
                {
                    Debug.LogErrorFormat("ReadResourceInfoListExternal Failed try to load from Internal");
                    Copy_ServerAssetBundleListExternal_from_Internal();
                    yield return null;
                }
            }

            // Debug dump of whichever list ended up in memory, written next to the external
            // manifest path even when that file was absent.
            if (UpdateDefines.IsSaveAsJson)
            {
                string output = JsonConvert.SerializeObject(m_ServerAssetBundleListExternal);
                File.WriteAllText(resListPath + ".ReadResourceInfoListExternal.json", output);
            }
        }

        /// <summary>
        /// 获取指定组的 通过当前客户端的版本计算得到的，需要下载的版本
        /// 如果checkfileexists选项为真，则会额外检查本地文件是否存在
        /// </summary>
        /// <param name="groupid"></param>
        /// <param name="local_version"></param>
        /// <param name="checkFileExists"></param>
        /// <param name="lastest_version"></param>
        /// <param name="tempDownloadList"></param>
        /// <returns></returns>
        public long GetTotalNeedUpdateFileSize(int groupid, int local_version, bool checkFileExists, out int lastest_version, out List<AssetBundleInfo> tempDownloadList)
        {
            // Sums the server sizes of the group's files that are newer than local_version and not
            // already present locally. Example: groupid 2, local_version 5, group-2 entries with
            // versions 8, 7, 5, 3: versions 8 and 7 are checked, the scan stops at 5, and
            // lastest_version becomes 8.
            long fileSize = 0;
            tempDownloadList = new List<AssetBundleInfo>();

            List<AssetBundleInfo> needcheckList = this.m_ServerAssetBundleListExternal;
            string writablePath = AssetBundleCacheManager.WritableFilePath;
            lastest_version = local_version;

            eFileLocation file_location;
            StringBuilder logsb = null;
            if (UpdateDefines.UpdateLog)
            {
                logsb = new StringBuilder();
            }

            for (int i = 0; i < needcheckList.Count; ++i)
            {
                var serverInfo = needcheckList[i];
                // Later entries belong to higher groups only if the list is sorted by group, which
                // this early exit assumes.
                if (serverInfo.group > groupid)
                {
                    break;
                }

                if (serverInfo.group == groupid)
                {
                    // With versions descending inside the group, every remaining entry is already
                    // covered by local_version.
                    if (local_version >= serverInfo.version)
                    {
                        break;
                    }

                    // Tracks the newest version among the entries examined; it stays at
                    // local_version when nothing newer exists.
                    if (serverInfo.version > lastest_version)
                    {
                        lastest_version = serverInfo.version;
                    }

                    FileAssetInfo localInfo;
                    // A local record satisfies the entry only if its version is at least the
                    // server version.
                    if (GetLocalFile(serverInfo.filePath, out localInfo, out file_location))
                    {
                        if (localInfo.version >= serverInfo.version)
                        {
                            // Files recorded in writable storage can be checked on disk; files
                            // resolved from the packaged manifest are accepted without a disk
                            // check.
                            if (file_location == eFileLocation.eWritablePath)
                            {
                                //check local file exists
                                if (!checkFileExists || File.Exists(Path.Combine(writablePath, serverInfo.filePath)))
                                {
                                    if (UpdateDefines.UpdateLog) { logsb.Append(string.Format("本地存在{0}", serverInfo.filePath)); }
                                    continue;
                                }
                            }
                            else
                            {
                                if (UpdateDefines.UpdateLog) { logsb.Append(string.Format("來自apk内部{0}", serverInfo.filePath)); }
                                continue;
                            }
                            if (UpdateDefines.UpdateLog) { logsb.Append(string.Format("本地不存在{0}", serverInfo.filePath)); }
                        }
                        if (UpdateDefines.UpdateLog) { logsb.Append(string.Format("GetLocalFile后找不到{0}", serverInfo.filePath)); }
                    }
                    // Reaches here when there is no local record, the local version is older, or
                    // the recorded writable file is missing; fileSize is in bytes.
                    fileSize += serverInfo.fileSize;

                    // 是否需要重启，在这里确认
                    if (m_rebootAssetBundleList.Contains(serverInfo.filePath))
                    {
                        mIsNeedReboot = true;
                    }
                    tempDownloadList.Add(serverInfo);
                    if (UpdateDefines.UpdateLog) { logsb.Append(string.Format("加入下載列表{0}", serverInfo.filePath)); }
                }
            }

            if (UpdateDefines.UpdateLog)
            {
                UnityEngine.Debug.Log(string.Format("熱更新m_ServerAssetBundleLookupInternal:{0}", m_ServerAssetBundleLookupInternal.Count));
                UnityEngine.Debug.Log(string.Format("熱更新needlist:{0}", needcheckList.Count));
                UnityEngine.Debug.Log(string.Format("熱更新tempDownloadList:{0}", tempDownloadList.Count));
                UnityEngine.Debug.Log(string.Format("需要下載的總大小：{0}", fileSize));
                UnityEngine.Debug.Log(logsb.ToString());
            }
            return fileSize;
        }

        /// <summary>
        /// Builds "{CDN}/{version}/{filePath}", e.g. base "X", version 7, path "ui/a.ab" gives
        /// "X/7/ui/a.ab"; a base ending in a slash would give a double slash.
        /// </summary>
        public string MakeDownloadURL(AssetBundleInfo info)
        {
            string format = "{0}/{1}/{2}";
            return string.Format(format, this.m_CDNURL, info.version, info.filePath);
        }

        /// <summary>
        /// 确定下载的组
        /// </summary>
        /// <param name="groupid"></param>
        /// <param name="checkFileExists"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public float SetDownloadGroup(int groupid, bool checkFileExists, Action<float/*size*/, string, float/*progress*/> progress, Action<string, int, int> result)
        {
            // Returns -1 while a round already exists, 0 when nothing needs downloading (no round
            // is created and result is never called), otherwise the size in megabytes.
            if (m_currentDownload != null)
            {
                // 如果这里还有，说明出问题了
                return -1; // 出错，直接返回
            }

            // Group versions are stored under keys like "g3" for group 3; OnFinish writes the same
            // key.
            int local_version = AppDataModel.GetVersionJsonByKey(string.Format("g{0}", groupid), 0); // 获取本地版本信息

            List<AssetBundleInfo> tempDownloadList = null;
            int groupLatestSvnVersion; // 获取最新的svn版本号
            // The byte total from the long is narrowed to float here before conversion to
            // megabytes.
            float group_size = GetTotalNeedUpdateFileSize(groupid, local_version, checkFileExists, out groupLatestSvnVersion, out tempDownloadList);
            int filecount = tempDownloadList.Count;
            if (UpdateDefines.UpdateLog)
            {
                UpdateDefines.WriteUpdateLog(string.Format("SetDownloadGroup id={0} version={1}", groupid, local_version)); //热更新
            }
            if (filecount <= 0)
            {
                return 0.0f;
            }

            if (UpdateDefines.UpdateLog)
            {
                UpdateDefines.WriteUpdateLog(string.Format("SetDownloadGroup download count {0}", filecount));
                // 日志记录
                for (int i = 0; i < filecount; ++i)
                {
                    AssetBundleInfo info = tempDownloadList[i];
                    UpdateDefines.WriteUpdateLog(string.Format("SetDownloadGroup download file={0} version={1} svn={2} groupid={3}", info.filePath, info.version, info.svn, info.group));
                }
            }

            // Stored on the manager rather than the entry; OnFinish reads and clears it.
            m_finishDownload = result; // 设置化完成回调
            // 实       体
            m_currentDownload = new DownloadEntry()
            {
                m_groupid = groupid,
                m_progressCallBack = progress,
                m_LoadAllfileOk = UnityCommon.SharedSingletonBehaviour<UpdateSystem.UpdateManager>.Instance.OnFinish,
                m_tempDownloadList = tempDownloadList,
                m_groupLatestSvnVersion = groupLatestSvnVersion
            };
            // Example: 5,242,880 bytes divided by 1024 twice gives 5.0.
            return group_size / 1024.0f / 1024.0f;// 返回需要下载的大小，单位是M
        }

        /// <summary>
        /// 启动需要的下载
        /// </summary>
        /// <returns></returns>
        public bool StartDownloadGroup(int maxDownloadCount)
        {
            // Returns false when no round was prepared or it has already started, so a second call
            // does not queue the files twice.
            if (m_currentDownload == null || m_currentDownload.IsDownloading)
            {
                return false;
            }
            // Starts the per-group WWW log that OnFinish stops.
            UpdateDefines.StartWWWLogGroup(m_currentDownload.m_groupid);

            m_currentDownload.IsDownloading = true; // 表示已经启动了下载
            string url = string.Empty;

            // The value is written into the shared WWWLoader, so it also applies to any other
            // downloads going through that loader.
            WWWLoader.Instance.m_downloadingMax = maxDownloadCount;
            List<AssetBundleInfo> tempDownloadList = m_currentDownload.m_tempDownloadList;
            int filecount = tempDownloadList.Count;
            for (int i = 0; i < filecount; ++i)
            {
                AssetBundleInfo info = tempDownloadList[i];
                url = this.MakeDownloadURL(info);
                // Every file is queued at the highest priority with its list index as the tag and
                // reports to the entry's OnDownloadFinish.
                WWWLoader.Instance.StartDownload(info, (sbyte)eDownloadPriortity.eDownloadPriortityHighest, IsCheckCRC, m_currentDownload.OnDownloadFinish, i.ToString());
            }
            return true;
        }

        /// <summary>
        /// 启动下载过程
        /// </summary>
        /// <param name="groupid">下载的组</param>
        /// <param name="checkFileExists">是否额外查看本地文件的存在性</param>
        /// <param name="maxDownloadCount"></param>
        /// <param name="progress">进度条回调</param>
        /// <param name="result"></param>
        /// <returns></returns>
        public float DownloadGroup(int groupid, bool checkFileExists, int maxDownloadCount,
            Action<float/*size*/, string, float/*progress*/> progress,
            Action<string, int, int> result)
        {
            // 第1步，确定下载的组，根据与服务器的文件比较，得到需要下载的文件总大小
            float needdownload_size = SetDownloadGroup(groupid, checkFileExists, progress, result);

            // 第2步，启动下载
            StartDownloadGroup(maxDownloadCount);
            // Returns what SetDownloadGroup returned. With 0 there was no round, so the start call
            // returned false; with -1 the start call acts on the round left from an earlier
            // SetDownloadGroup and starts it if it had not started.
            return needdownload_size;
        }

        /// <summary>
        /// 判断是否需要下载baselua.ablua
        /// </summary>
        /// <param name="appSvnVersion"></param>
        /// <returns></returns>
        public bool CheckVersionDownloadBaseLua(int appSvnVersion)
        {
            // Reports whether any file queued by GetTotalNeedUpdateFileSize since Initialize was
            // in the reboot list.
            return this.mIsNeedReboot;
        }

        public void WriteAssetbundleInfoList(byte[] bytes, bool isExternal)
        {
            // The bytes go to the external path whichever value isExternal has; that flag only
            // selects which in-memory list is dumped as JSON.
            string path = AbsoluteServerABInfoFileExternal;
            WriteAssetbundleInfoListBytes(path, bytes, isExternal);
        }

        static void WriteAssetbundleInfoListBytes(string path, byte[] bytes, bool isExternal)
        {
            // FileMode.Create truncates an existing file, so the previous manifest is replaced in
            // full.
            using (BinaryWriter infowriter = new BinaryWriter(new FileStream(path, FileMode.Create)))
            {
                infowriter.Write(bytes);
            }

            if (UpdateDefines.IsSaveAsJson)
            {
                if (isExternal)
                {
                    // The method is static, so the dump reads the list from the singleton
                    // instance.
                    string output = JsonConvert.SerializeObject(UnityCommon.SharedSingletonBehaviour<UpdateSystem.UpdateManager>.Instance.m_ServerAssetBundleListExternal);
                    File.WriteAllText(path + ".External.WriteAssetbundleInfoListBytes.json", output);
                }
                else
                {
                    string output = JsonConvert.SerializeObject(UnityCommon.SharedSingletonBehaviour<UpdateSystem.UpdateManager>.Instance.m_ServerAssetBundleListInternal);
                    File.WriteAllText(path + ".Internal.WriteAssetbundleInfoListBytes.json", output);
                }
            }
        }

        /// <summary>
        /// Writes the manifest format ReadAssetbundleInfoList expects: a length-prefixed header
        /// string, the entry count, then per entry path, version, crc, size, group and svn in that
        /// order, then an end marker string. Changing the order or a field type here must be
        /// mirrored in the reader.
        /// </summary>
        public static void SaveAssetbundleInfoList(string path, string header, List<AssetBundleInfo> list)
        {
            using (BinaryWriter infowriter = new BinaryWriter(new FileStream(path, FileMode.Create)))
            {
                int headerLen = header.Length;
                infowriter.Write(header);
                infowriter.Write(list.Count);
                foreach (var info in list)
                {
                    infowriter.Write(info.filePath);
                    infowriter.Write(info.version);
                    infowriter.Write(info.crc);
                    infowriter.Write(info.fileSize);
                    infowriter.Write(info.group);
                    infowriter.Write(info.svn);
                }
                // The end marker is read and discarded by ReadAssetbundleInfoList.
                infowriter.Write("\r\nFILEEND");
            }

            if (UpdateDefines.IsSaveAsJson)
            {
                string output = JsonConvert.SerializeObject(list);
                File.WriteAllText(path + ".SaveAssetbundleInfoList.json", output);
            }
        }

        /// <summary>
        /// Parses the format written by SaveAssetbundleInfoList and returns the largest version
        /// field, not the svn field. A stream that ends early makes BinaryReader throw
        /// EndOfStreamException.
        /// </summary>
        public static int ReadAssetbundleInfoList(Stream stream, out List<AssetBundleInfo> list, out Dictionary<string, AssetBundleInfo> lookup)
        {
            BinaryReader infoReader = new BinaryReader(stream);
            string header = infoReader.ReadString();
            int listCount = infoReader.ReadInt32();
            Debug.Log("count:" + listCount);
            // A negative count would make the capacities below invalid, so it is rejected as bad
            // data.
            if (listCount < 0)
            {
                throw new InvalidDataException(string.Format("ReadAssetbundleInfoList invalid count {0}", listCount));
            }
            int capacity = listCount;
            if (stream.CanSeek)
            {
                // The preallocated capacity cannot exceed the bytes left in a seekable stream;
                // e.g. a count of 1,000,000 with 2,000 bytes remaining gives capacity 2,000. The
                // loop still reads the full count.
                capacity = (int)Math.Min((long)listCount, Math.Max(0L, stream.Length - stream.Position));
            }
            list = new List<AssetBundleInfo>(capacity);
            lookup = new Dictionary<string, AssetBundleInfo>(capacity);
            int topSvn = 0;
            for (int i = 0; i < listCount; ++i)
            {
                AssetBundleInfo info = new AssetBundleInfo();
                info.filePath = infoReader.ReadString();
                // Rejects rooted paths and ".." segments before the path is stored, since paths
                // are later joined with local folders and CDN URLs.
                if (!IsRelativeBundlePath(info.filePath))
                {
                    throw new InvalidDataException(string.Format("ReadAssetbundleInfoList invalid file path {0}", info.filePath));
                }
                info.version = infoReader.ReadInt32();
                info.crc = infoReader.ReadInt64();
                info.fileSize = infoReader.ReadInt64();
                info.group = infoReader.ReadInt32();
                info.svn = infoReader.ReadInt32();
                if (info.version > topSvn)
                {
                    topSvn = info.version;
                }
                list.Add(info);
                // A repeated file path throws here, leaving the out collections partly filled.
                lookup.Add(info.filePath, info);
            }
            // Consumes the end marker written by SaveAssetbundleInfoList.
            infoReader.ReadString();
            // Closing the reader also closes the caller's stream.
            infoReader.Close();
            Debug.LogFormat("ReadAssetbundleInfoList top version {0}\r\n{1}", topSvn, header);
            return topSvn;
        }

        /// <summary>
        /// Returns false for null, rooted paths and any segment equal to ".." when split on both
        /// slash kinds; e.g. "a/../b" is rejected, while "a/..b" is accepted.
        /// </summary>
        private static bool IsRelativeBundlePath(string path)
        {
            if (path == null || Path.IsPathRooted(path))
            {
                return false;
            }
            foreach (string part in path.Split('/', '\\'))
            {
                if (part == "..")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the server version and group into the local record, saves the whole version file
        /// on each call, and updates the search path for the file; a name missing from the external
        /// manifest is only logged.
        /// </summary>
        public void UpdateLocalFileVersion(string filename)
        {
            AssetBundleInfo serverinfo;

            if (m_ServerAssetBundleLookupExternal.TryGetValue(filename, out serverinfo))
            {
                m_LocalVersion[filename] = new FileAssetInfo() { version = serverinfo.version, group = serverinfo.group };
                if (UpdateDefines.UpdateLog)
                {
                    string log = string.Format("update local file version {0} = {1} loc = {2} group = {3}", serverinfo.filePath, serverinfo.version, eFileLocation.eWritablePath, serverinfo.group);
                    UpdateDefines.WriteUpdateLog(log);
                }
                this.SaveLocalVersionFile();
                AssetBundleCacheManager.Instance.SetAssetbundleSearchPath(filename);
            }
            else
            {
                Debug.LogErrorFormat("UpdateLocalFileVersion {0} not found in m_ServerAssetBundleLookup", filename);
            }
        }

        public void SaveLocalVersionFile()
        {
            UpdateManager.SaveLocalVersionFile(this.AbsoluteLocalABInfoFile, m_LocalVersion);
        }

        /// <summary>
        /// Format: entry count, then per entry the key string followed by FileAssetInfo.Write;
        /// LoadLocalVersionFile reads it in the same order.
        /// </summary>
        public static void SaveLocalVersionFile(string rootPath, Dictionary<string, FileAssetInfo> input)
        {
            string fullfile = rootPath;
            using (BinaryWriter infowriter = new BinaryWriter(new FileStream(fullfile, FileMode.Create)))
            {
                infowriter.Write(input.Count);

                foreach (var iter in input)
                {
                    infowriter.Write(iter.Key);
                    FileAssetInfo.Write(iter.Value, infowriter);
                }
            }

            if (UpdateDefines.IsSaveAsJson)
            {
                string output = JsonConvert.SerializeObject(input);
                File.WriteAllText(fullfile + ".SaveLocalVersionFile.json", output);
            }
        }

        /// <summary>
        /// Returns true with an empty dictionary when the file is missing. On a read error, such as
        /// a truncated file or a repeated key, it logs and returns false with the entries read so
        /// far.
        /// </summary>
        public static bool LoadLocalVersionFile(string rootPath, out Dictionary<string, FileAssetInfo> input)
        {
            string fullfile = rootPath;
            bool ret = true;
            input = new Dictionary<string, FileAssetInfo>();
            if (File.Exists(fullfile))
            {
                using (BinaryReader infoReader = new BinaryReader(new FileStream(fullfile, FileMode.Open)))
                {
                    try
                    {
                        int count = infoReader.ReadInt32();
                        for (int i = 0; i < count; ++i)
                        {
                            string filename = infoReader.ReadString();
                            input.Add(filename, FileAssetInfo.Read(infoReader));
                        }
                    }
                    catch (Exception ex)
                    {
                        ret = false;
                        Debug.LogException(ex);
                    }
                }
                // Debug dump of what was loaded, including a partial result after an error.
                if (UpdateDefines.IsSaveAsJson)
                {
                    string output = JsonConvert.SerializeObject(input);
                    File.WriteAllText(fullfile + ".LoadLocalVersionFile.json", output);
                }
                return ret;
            }
            return true;
        }

        /// <summary>
        /// Collects keys first and removes afterwards, because removing from a Dictionary while
        /// enumerating it throws InvalidOperationException. Only the records change; files on disk
        /// stay.
        /// </summary>
        void RevertLocalVersionFile(int groupid)
        {
            List<string> keytoremove = new List<string>();
            foreach (var iter in m_LocalVersion)
            {
                if (iter.Value.group == groupid)
                {
                    keytoremove.Add(iter.Key);
                }
            }

            int count = keytoremove.Count;
            for (int i = 0; i < count; ++i)
            {
                this.m_LocalVersion.Remove(keytoremove[i]);
            }
            this.SaveLocalVersionFile();
        }

        /// <summary>
        /// 从本地版本列表中获取数据
        /// </summary>
        /// <param name="abname"></param>
        /// <param name="info"></param>
        /// <param name="fileLocation"></param>
        /// <returns></returns>
        public bool GetLocalFile(string abname, out FileAssetInfo info, out eFileLocation fileLocation)
        {
            //首先检查用户文件夹下面是否存在
            if (m_LocalVersion.TryGetValue(abname, out info))
            {
                // A writable-path record takes precedence over the packaged manifest for the same
                // name.
                fileLocation = eFileLocation.eWritablePath;
                return true;
            }

            //检查Streamingassets下面是否存在
            AssetBundleInfo serverInfo = null;
            // Only group-0 entries of the packaged manifest count as present; other packaged
            // groups are reported as absent.
            if (m_ServerAssetBundleLookupInternal.TryGetValue(abname, out serverInfo) && serverInfo.group == 0)
            {
                // A record synthesized from the packaged manifest; it is not added to
                // m_LocalVersion.
                info = new FileAssetInfo() { version = serverInfo.version, group = serverInfo.group };
                fileLocation = eFileLocation.eStreamingAsset;
                return true;
            }
            fileLocation = eFileLocation.eNone;
            return false;
        }

        /// <summary>
        /// 获取服务器列表中是否存在指定的assetbundle
        /// </summary>
        /// <param name="abname"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool GetServerFile(string abname, out AssetBundleInfo info)
        {
            // Looks only at the external manifest, which is the download source.
            return this.m_ServerAssetBundleLookupExternal.TryGetValue(abname, out info);
        }

        /// <summary>
        /// 根据assetbundle名，得到可以下载的网址
        /// </summary>
        /// <param name="abname"></param>
        /// <returns></returns>
        public string GetDownloadURL(string abname)
        {
            AssetBundleInfo info;
            if (m_ServerAssetBundleLookupExternal.TryGetValue(abname, out info))
            {
                return MakeDownloadURL(info);
            }
            // Null when the external manifest has no such bundle.
            return null;
        }

        /// <summary>
        /// 重新安装
        /// </summary>
        /// <param name="flag"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public IEnumerator DOReInstall(int flag, Action callback)
        {
            // flag appears only in the log. The steps reload the packaged manifest, make it the
            // in-memory external manifest, drop all group-0 records so GetLocalFile resolves group
            // 0 from the package, and reset the resource version to the app's.
            if (UpdateDefines.UpdateLog)
            {
                UpdateDefines.WriteUpdateLog(string.Format("DOReInstall flag = {0} version = {1}", flag, AppDataModel.GetAppResourceVersion()));
            }

            yield return ReadResourceInfoListInternal();
            Copy_ServerAssetBundleListExternal_from_Internal();
            // Downloaded files of group 0 remain on disk; only their records go.
            RevertLocalVersionFile(0);
            AppDataModel.SetResourceVersion(AppDataModel.GetAppResourceVersion());

            if (callback != null)
            {
                callback();
            }
        }

        public void ReInstall(int flag, Action callback)
        {
            StartCoroutine(DOReInstall(flag, callback));
        }

        /// <summary>
        /// 删除指定组，以及包含的所有文件
        /// </summary>
        /// <param name="groupid"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        IEnumerator DODeleteGroup(int groupid, int deleteFilePreframe, Action callback)
        {
            // Deletes the group's files and records first, then drops any records still tagged
            // with the group in their own group field.
            yield return DeleteAssetByGroupID(groupid, deleteFilePreframe);
            RevertLocalVersionFile(groupid);
            // Invoked without a null check, unlike DOReInstall.
            callback();
        }

        public void DeleteGroup(int groupid, int deleteFilePreframe, Action callback)
        {
            StartCoroutine(DODeleteGroup(groupid, deleteFilePreframe, callback));
        }

        /// <summary>
        /// 删除所有下载的资源
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        IEnumerator DODeleteAll(int deleteFilePreframe, Action callback)
        {
            // Runs the batched delete of every recorded file before the callback.
            yield return DeleteAllAsset(deleteFilePreframe);
            callback();
        }

        public void DeleteAll(int deleteFilePreframe, Action callback)
        {
            StartCoroutine(DODeleteAll(deleteFilePreframe, callback));
        }

        private void DOStop()
        {
            // Cancels only a round that has started; a prepared but unstarted round is just
            // dropped.
            if (m_currentDownload != null)
            {
                if (m_currentDownload.IsDownloading)
                {
                    m_currentDownload.Cancel();
                }
                m_currentDownload = null;
            }
        }

        /// <summary>
        /// 停止下载正在进行的任务
        /// </summary>
        public void Stop()
        {
            this.DOStop();
        }

        /// <summary>
        /// The group version is stored only on success, so a failed round leaves the old version
        /// and the same files are offered again next time.
        /// </summary>
        public void OnFinish(string error, int groupid, int version)
        {
            UpdateDefines.StopWWWLogGroup(groupid);
            if (UpdateDefines.UpdateLog)
            {
                UpdateDefines.WriteUpdateLog(string.Format("OnFinish error = {0} groupid = {1} version = {2}", error, groupid, version));
            }
            if (string.IsNullOrEmpty(error))
            {
                AppDataModel.SetVersionJsonByKey(string.Format("g{0}", groupid), version);  //把组的版本号保存起来，用于比对资源用，以后都不需要关心理具体哪个LUA是第几个版本了
            }

            // Cleared before DOStop, so the finished round is not cancelled.
            m_currentDownload = null;

            this.DOStop();

            if (m_finishDownload != null)
            {
                // Cleared before invoking, so a callback that prepares a new round keeps the
                // callback it sets.
                var callback = m_finishDownload;
                m_finishDownload = null;
                callback(error, groupid, version);
            }
        }

        /// <summary>
        /// 删除掉本地的艘本记录信息
        /// </summary>
        /// <param name="filename"></param>
        public void RemoveLocalVersionFileRecord(string filename)
        {
            // Removes the record and saves; the file on disk is not deleted. The log labels the
            // location as streaming assets.
            if (UpdateDefines.UpdateLog)
            {
                string log = string.Empty;
                AssetBundleInfo serverinfo;
                if (m_ServerAssetBundleLookupExternal.TryGetValue(filename, out serverinfo))
                {
                    log = string.Format("remove local file version {0} = {1} loc = {2}", serverinfo.filePath, serverinfo.version, eFileLocation.eStreamingAsset);
                }
                else
                {
                    log = string.Format("remove local file version {0} missing", filename);
                }
                UpdateDefines.WriteUpdateLog(log);
            }
            m_LocalVersion.Remove(filename);
            this.SaveLocalVersionFile();
        }

        /// <summary>
        /// Yields for one frame after each delpercount + 1 files. The records are cleared and the
        /// emptied version file is saved.
        /// </summary>
        IEnumerator DeleteAllAsset(int delpercount)
        {
            // An empty record set ends the coroutine at once, without rewriting the version file.
            if (m_LocalVersion.Count == 0)
            {
                yield break;
            }
            int delcount = 0;
            // One WaitForEndOfFrame is reused for every pause.
            WaitForEndOfFrame wait = new WaitForEndOfFrame();
            List<string> needDelFileList = new List<string>();
            foreach (KeyValuePair<string, FileAssetInfo> item in m_LocalVersion)
            {
                // Paths here are joined under GamePath.WritablePath; the dictionary is not
                // modified until the loop ends, so enumerating it while yielding is allowed.
                string temp = Path.Combine(GamePath.WritablePath, item.Key);
                FileHelper.DelFile(temp);
                ++delcount;
                if (delcount > delpercount)
                {
                    delcount = 0;
                    yield return wait;
                }
            }
            m_LocalVersion.Clear();
            this.SaveLocalVersionFile();
            if (UpdateDefines.UpdateLog)
            {
                UpdateDefines.WriteUpdateLog("delete all local file version");
            }
        }

        /// <summary>
        /// 根据给定组号删除本地文件
        /// </summary>
        /// <param name="groupId">指定组ID</param>
        /// <param name="delpercount">每帧删除数量</param>
        /// <returns></returns>
        IEnumerator DeleteAssetByGroupID(int groupId, int delpercount)
        {
            // Returns without deleting anything when there are no local records or no external
            // manifest to look up groups in.
            if (m_LocalVersion.Count == 0)
            {
                yield break;
            }
            if (m_ServerAssetBundleLookupExternal.Count == 0)
            {
                yield break;
            }

            int delcount = 0;
            WaitForEndOfFrame wait = Yielders.EndOfFrame;
            List<string> needDelFileList = new List<string>();
            foreach (KeyValuePair<string, FileAssetInfo> item in m_LocalVersion)
            {
                AssetBundleInfo info;
                // A record is kept only when the external manifest lists it in a different group;
                // records whose file is missing from the manifest are deleted whatever their
                // group.
                if (m_ServerAssetBundleLookupExternal.TryGetValue(item.Key, out info))
                {
                    if (info.group != groupId)
                    {
                        continue;
                    }
                }
                needDelFileList.Add(item.Key);
            }
            // Deletes from the collected list, so removing records from m_LocalVersion inside the
            // loop is allowed. Example: delpercount 2 pauses after the 3rd and 6th deletions.
            for (int i = 0; i < needDelFileList.Count; ++i)
            {
                // Paths here are built by concatenation onto GamePath.WritableAssetBundlePath.
                string temp = GamePath.WritableAssetBundlePath + needDelFileList[i];
                FileHelper.DelFile(temp);
                m_LocalVersion.Remove(needDelFileList[i]);
                if (UpdateDefines.UpdateLog)
                {
                    string log = string.Format("delete local file version {0} of group {1} ", needDelFileList[i], groupId);
                    UpdateDefines.WriteUpdateLog(log);
                }
                ++delcount;
                if (delcount > delpercount)
                {
                    delcount = 0;
                    yield return wait;
                }
            }
            // Saved once at the end; if the coroutine is stopped part way, removed records exist
            // only in memory until the next save.
            this.SaveLocalVersionFile();
        }

        /// <summary>
        /// 设置CDN的资源地址
        /// </summary>
        /// <param name="url"></param>
        public void SetCDNBaseURL(string url)
        {
            // Affects URLs built afterwards.
            m_CDNURL = url;
        }

        /// <summary>
        /// 检查给定的文件名是否存在
        /// </summary>
        /// <param name="assetbundlename"></param>
        /// <param name="file_location"></param>
        /// <param name="serverinfo"></param>
        /// <returns></returns>
        public bool CheckDownload(string assetbundlename, out eFileLocation file_location, out AssetBundleInfo serverinfo)
        {
            // Returns true when the file is absent locally but on the server, or the server
            // version is newer; false when the local copy is current; throws when the server
            // manifest lacks the file.
            FileAssetInfo info;
            if (GetLocalFile(assetbundlename, out info, out file_location))
            {
                //本地有对比服务器
                if (GetServerFile(assetbundlename, out serverinfo))
                {
                    //验证
                    if (serverinfo.version > info.version)
                    {
                        return true;
                    }
                }
                else
                {
                    //is not and need by server
                    throw new Exception(string.Format("AssetBundleCacheManager:SearchAssetbundleURL no file found {0} on serverlist", assetbundlename));
                }
            }
            else
            {
                //本地没有，检查服务器是否哟
                if (!GetServerFile(assetbundlename, out serverinfo))
                {
                    throw new Exception(string.Format("AssetBundleCacheManager:SearchAssetbundleURL no file found {0}", assetbundlename));
                }
                return true;
            }
            return false;
        }

        public float CheckDownloadInGroup(int groupId)
        {
            // A nonzero group version returns 0 even if the server has newer files; only version 0
            // reports the group's size from InitGroupList, which is 0 for an unknown group.
            int localVersion = AppDataModel.GetGroupVersion(groupId);
            if (localVersion == 0) // 如果当前是0，那么无论服务器中的资源是多少，都需要下载
            {
                var size_M = GetGroupSize(groupId);
                return size_M;
            }
            return 0;
        }

        public float CheckDownloadInPack(int packId)
        {
            // Subtracts the recorded downloaded amount from the pack size and reports anything
            // under one as done; e.g. pack 10.5 with record 4 gives 6.5, record 10 gives 0. An
            // unknown pack's -1 also ends up as 0.
            if (m_packInfo != null)
            {
                int recordSize = AppDataModel.GetVersionJsonByKey("recodeDownloadSize", 0);
                var size_M = GetPackSize(packId) - recordSize;
                if (size_M < 1)
                {
                    return 0;
                }
                return size_M;
            }
            return -1;
        }

        public int[] GetPackFileCount(int packId)
        {
            // Returns [recorded downloaded file count, pack file count from InitPackInfo], or null
            // for an unknown pack.
            int[] count_temp = new int[2];
            if (m_packInfo != null)
            {
                PackInfo info;
                int recordFileCount = AppDataModel.GetVersionJsonByKey("downloadfileCount", 0);
                if (m_packInfo.TryGetValue(packId, out info))
                {
                    count_temp[1] = info.fileCount;
                    count_temp[0] = recordFileCount;
                    return count_temp;
                }
                return null;
            }
            return null;
        }

        public int[] GetNeedDownloadGroupInPack(int packId)
        {
            List<int> needdownloadgroup = new List<int>();
            if (m_packInfo != null)
            {
                PackInfo info;
                // The lookup result is not checked; the loop relies on the pack existing so that
                // groupInfo is set.
                m_packInfo.TryGetValue(packId, out info);
                foreach (KeyValuePair<int, PackInfo.GroupInfo> temp in info.groupInfo)
                {
                    // A group is listed when its stored version is 0 and its known size is above
                    // zero.
                    if (CheckDownloadInGroup(temp.Key) > 0)
                    {
                        needdownloadgroup.Add(temp.Key);
                    }
                }
                return needdownloadgroup.ToArray();
            }
            Debug.LogError("packInfo == null");
            return null;
        }

        public float GetFileSize(string abname)
        {
            AssetBundleInfo serverInfo;
            if (m_ServerAssetBundleLookupExternal.TryGetValue(abname, out serverInfo))
            {
                // Converts bytes to megabytes; unknown bundles give 0.
                float temp = serverInfo.fileSize / 1024.0f / 1024.0f;
                return temp;
            }
            return 0;
        }

        /// <summary>
        /// 是否下载了所有的包未知
        /// </summary>
        /// <returns></returns>
        public bool CheckDownloadedAll()
        {
            // Any pack with size left makes this false; with no packs loaded it returns true.
            if (m_packInfo != null)
            {
                foreach (KeyValuePair<int, PackInfo> packid in m_packInfo)
                {
                    float temp = this.CheckDownloadInPack(packid.Key);
                    if (temp != 0 || temp == -1)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        public float GetGroupSize(int groupid)
        {
            // An unknown group id leaves temp at its default, so it returns 0.
            if (m_groupListSize != null)
            {
                float temp = 0;
                m_groupListSize.TryGetValue(groupid, out temp);
                return temp;
            }
            Debug.LogError("m_groupSize == null");
            return -1;//表示需要更新读表
        }

        public float GetPackSize(int packId)
        {
            // -1 for a pack id InitPackInfo did not create.
            if (m_packInfo != null)
            {
                PackInfo info;
                if (m_packInfo.TryGetValue(packId, out info))
                {
                    return info.size;
                }
                return -1;
            }
            Debug.LogError("m_packInfo == null");
            return -1;//表示需要更新读表
        }

        public void InitGroupList(int[] groupList)//如果Export表中增加数据需要改动长度，不支持覆盖Json
        {
            // Expects flat pairs of group id and size in bytes, e.g. [3, 2097152, 5, 1048576]
            // stores 3 as 2.0 MB and 5 as 1.0 MB. An odd length throws when the last id has no
            // size; ids already present keep their first size.
            if (groupList == null || groupList.Length <= 0)
            {
                Debug.LogError("group list == null");
                return;
            }
            int groupCount = groupList.Length / 2;
            for (int i = 0; i < groupList.Length; i += 2)
            {
                float temp = 0;
                int groupId = groupList[i];
                int groupSize = groupList[i + 1];
                if (!m_groupListSize.TryGetValue(groupId, out temp))
                {
                    m_groupListSize.Add(groupId, ((float)groupSize) / 1024.0f / 1024.0f);
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Needs InitGroupList first, because each group's size is copied at this point. Every
        /// config row adds one to its pack's and group's fileCount, while a group's size is added
        /// to the pack once; e.g. rows (1,g2),(1,g2),(1,g3) with g2 2.0 and g3 1.0 MB give pack 1
        /// size 3.0, fileCount 3, g2 count 2. Calling it again adds counts but no size.
        /// </summary>
        public void InitPackInfo()
        {
            try
            {
                Debug.Log("init PackINfo");
                Dictionary<int, ConfigData.resourcegroupconfig> dicData = ConfigData.resourcegroupconfig.CreateRawDataIntDictionary().GetData();
                foreach (KeyValuePair<int, ConfigData.resourcegroupconfig> iter in dicData)
                {
                    PackInfo temp;
                    if (!m_packInfo.TryGetValue(iter.Value.packId, out temp))
                    {
                        temp = new PackInfo();
                        temp.groupInfo = new Dictionary<int, PackInfo.GroupInfo>();
                    }
                    PackInfo.GroupInfo groupInfo;
                    if (!temp.groupInfo.TryGetValue(iter.Value.groupId, out groupInfo))
                    {
                        float groupsize = 0;
                        m_groupListSize.TryGetValue(iter.Value.groupId,out groupsize);
                        groupInfo = new PackInfo.GroupInfo();
                        groupInfo.size = groupsize;
                        groupInfo.fileCount++;
                        temp.groupInfo.Add(iter.Value.groupId, groupInfo);
                        temp.size += groupsize;
                    }
                    else
                    {
                        groupInfo.fileCount++;
                        // GroupInfo is a struct, so the changed copy has to be stored back into
                        // the dictionary.
                        temp.groupInfo[iter.Value.groupId] = groupInfo;
                    }
                    temp.fileCount++;
                    // PackInfo is also a struct; this write stores the updated copy, and it
                    // creates the entry on first sight.
                    m_packInfo[iter.Value.packId] = temp;
                }
                // Throws KeyNotFoundException if no row used pack 1; it is caught below after all
                // packs are already stored.
                Debug.Log("init PackINfo" + m_packInfo[1].size);
            }
            catch (Exception temp)
            {
                Debug.LogException(temp);
            }
        }

        /// <summary>
        /// Data holder for CDN settings: base URL, a version number, the manifest name, the build
        /// target and per-group version and size.
        /// </summary>
        public class CDNINFO
        {
            public string CDNURL;
            public int svnVersion;
            public string assetbundleServerInfo;
            public string buildTarget;
            public Dictionary<int, GroupInfo> groupVersion = new Dictionary<int, GroupInfo>();

            public struct GroupInfo
            {
                public int version;
                public long size;

                public GroupInfo(int _version, long _size)
                {
                    this.version = _version;
                    this.size = _size;
                }
            }
        }

        /// <summary>
        /// Value type: a PackInfo read from m_packInfo is a copy, so changes must be written back,
        /// as InitPackInfo does. size is in megabytes and fileCount counts config rows.
        /// </summary>
        public struct PackInfo
        {
            public float size;
            public Dictionary<int, GroupInfo> groupInfo;
            public int fileCount;
            public struct GroupInfo
            {
                public float size;
                public int fileCount;
            }
        }
    }
}
