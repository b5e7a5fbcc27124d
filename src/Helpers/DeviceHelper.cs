using UnityEngine;

namespace Helpers
{
    /// <summary>
    /// What the game knows of the device it runs on, read once at start.
    /// </summary>
    public static class DeviceHelper
    {
        public static string DeviceModel = string.Empty;
        public static string OperatingSystem = string.Empty;
        public static int SystemMemorySize = 0;

        public static void Initialize()
        {
            DeviceModel = SystemInfo.deviceModel;
            OperatingSystem = SystemInfo.operatingSystem;
            SystemMemorySize = SystemInfo.systemMemorySize;
            Debug.LogFormat("Device {0} {1} memory {2}MB", DeviceModel, OperatingSystem, SystemMemorySize);
        }
    }
}
