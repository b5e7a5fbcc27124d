using LocalPersistences;

namespace Framework
{
    /// <summary>
    /// The application calls that Lua makes through its binding: the Lua table that gets the
    /// application's events (ScriptEventInterface), and the system settings that LocalPersistence
    /// keeps under keySystemSettingData, set back and saved to the writable folder.
    /// </summary>
    public static class ApplicationInterface
    {
        public static void SetTable(string name)
        {
            ScriptEventInterface.Instance().SetTable(name);
        }

        public static SystemSettingData GetSystemSettingData()
        {
            return (SystemSettingData)LocalPersistence.Instance().GetDBData(LocalPersistence.keySystemSettingData);
        }

        public static void SetDBData(SystemSettingData data)
        {
            LocalPersistence.Instance().SetDBData(LocalPersistence.keySystemSettingData, data);
        }

        public static void SaveData()
        {
            LocalPersistence.Instance().SaveData();
        }
    }
}
