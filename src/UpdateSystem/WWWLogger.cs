using System.Collections.Generic;
using UnityEngine;

namespace UpdateSystem
{
    /// <summary>
    /// While a group is logged, every UpdateDefines.logWWWInterval seconds it adds the bytes each
    /// group downloaded since the last report to the group's total, and reports that total through
    /// UpdateDefines.groupDownloadProgress.
    /// </summary>
    public class WWWLogger : MonoBehaviour
    {
        private float m_passed;

        void Update()
        {
            m_passed += Time.deltaTime;
            if (m_passed < UpdateDefines.logWWWInterval)
            {
                return;
            }
            m_passed = 0;

            foreach (int groupID in new List<int>(UpdateDefines.totalGroupDownloaded.Keys))
            {
                long downloaded;
                UpdateDefines.tempGroupDownloaded.TryGetValue(groupID, out downloaded);
                long total = UpdateDefines.totalGroupDownloaded[groupID] + downloaded;
                UpdateDefines.totalGroupDownloaded[groupID] = total;
                if (WWWLoader.Log)
                {
                    Debug.LogFormat("WWWLogger group {0} downloaded {1}", groupID, total);
                }
                if (UpdateDefines.groupDownloadProgress != null)
                {
                    UpdateDefines.groupDownloadProgress(groupID, (int)total);
                }
            }
            UpdateDefines.tempGroupDownloaded.Clear();
        }
    }
}
