using System.Collections.Generic;
using UpdateSystem;

namespace Helpers
{
    /// <summary>
    /// Resource downloads as Lua sees them, which LuaBinder registers: each call forwards to the
    /// UpdateManager's call of the same name. A result comes back through OnDownloadCallback:
    /// eFinish with null, or on a failure eError with the error (the file list's success passes its
    /// latest version), and a group refused while another downloads eHttpProcessing. A group's
    /// progress goes to the Lua table named with ApplicationInterface.SetTable.
    /// </summary>
    public class ResourceHelper
    {
        public delegate void OnDownloadCallback(CommonStateCode code, string message);
        public delegate void OnHttpReceivedCallback(CommonStateCode code, string text);

        public static void SetCDNBaseURL(string url)
        {
            UpdateManager.Instance.SetCDNBaseURL(url);
        }

        public static void DownloadFileListManifest(string resUrl, OnDownloadCallback callback)
        {
            UpdateManager.Instance.DownloadFileListManifest(resUrl, (error, version) =>
            {
                if (string.IsNullOrEmpty(error))
                {
                    callback(CommonStateCode.eFinish, version.ToString());
                }
                else
                {
                    callback(CommonStateCode.eError, error);
                }
            });
        }

        public static float SetDownloadGroup(int groupid, bool checkFileExists, OnDownloadCallback callback)
        {
            float size = UpdateManager.Instance.SetDownloadGroup(groupid, checkFileExists, null, (error, id, version) => Report(callback, error));
            ReportNothingToFetch(groupid, size, callback);
            return size;
        }

        public static bool StartDownloadGroup(int maxDownloadCount)
        {
            return UpdateManager.Instance.StartDownloadGroup(maxDownloadCount);
        }

        public static float DownloadGroup(int groupid, bool checkFileExists, int maxDownloadCount, OnDownloadCallback callback)
        {
            float size = UpdateManager.Instance.DownloadGroup(groupid, checkFileExists, maxDownloadCount, null, (error, id, version) => Report(callback, error));
            ReportNothingToFetch(groupid, size, callback);
            return size;
        }

        public static void InitGroupList(int[] groupList)
        {
            UpdateManager.Instance.InitGroupList(groupList);
        }

        public static void InitPackInfo()
        {
            UpdateManager.Instance.InitPackInfo();
        }

        public static float GetGroupSize(int groupid)
        {
            return UpdateManager.Instance.GetGroupSize(groupid);
        }

        public static float GetPackSize(int packId)
        {
            return UpdateManager.Instance.GetPackSize(packId);
        }

        public static bool CheckDownloadedAll()
        {
            return UpdateManager.Instance.CheckDownloadedAll();
        }

        public static void DeleteGroup(int groupid, int deleteFilePreframe, OnDownloadCallback callback)
        {
            UpdateManager.Instance.DeleteGroup(groupid, deleteFilePreframe, () => callback(CommonStateCode.eFinish, null));
        }

        public static void DeleteAll(int deleteFilePreframe, OnDownloadCallback callback)
        {
            UpdateManager.Instance.DeleteAll(deleteFilePreframe, () => callback(CommonStateCode.eFinish, null));
        }

        public static void ReInstall(int flag, OnDownloadCallback callback)
        {
            UpdateManager.Instance.ReInstall(flag, () => callback(CommonStateCode.eFinish, null));
        }

        public static void Stop()
        {
            UpdateManager.Instance.Stop();
        }

        private static void Report(OnDownloadCallback callback, string error)
        {
            callback(string.IsNullOrEmpty(error) ? CommonStateCode.eFinish : CommonStateCode.eError, error);
        }

        /// <summary>
        /// A group with nothing to fetch gets no download (the UpdateManager is not busy after it),
        /// so no result comes from the UpdateManager: it is reported here, eFinish when the CDN's
        /// list holds the group (it is up to date), eFileNotInCDNDict when it has no file of it. A
        /// group refused (size -1) because another downloads is reported eHttpProcessing.
        /// </summary>
        private static void ReportNothingToFetch(int groupid, float size, OnDownloadCallback callback)
        {
            if (size < 0)
            {
                callback(CommonStateCode.eHttpProcessing, null);
                return;
            }
            if (UpdateManager.Instance.IsBusy)
            {
                return;
            }
            int latest;
            List<AssetBundleInfo> files;
            UpdateManager.Instance.GetTotalNeedUpdateFileSize(groupid, 0, false, out latest, out files);
            callback(latest > 0 ? CommonStateCode.eFinish : CommonStateCode.eFileNotInCDNDict, null);
        }
    }
}
