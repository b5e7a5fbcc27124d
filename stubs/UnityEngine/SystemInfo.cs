// Stand-in for UnityEngine.SystemInfo: the host machine's description.
using System;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceModel { get { return Environment.MachineName; } }

        public static string operatingSystem { get { return Environment.OSVersion.VersionString; } }

        /// <summary>
        /// Gives the memory available to the .NET GC in MB, not Unity's physical RAM size.
        /// </summary>
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }

        public static int processorCount { get { return Environment.ProcessorCount; } }
    }
}
