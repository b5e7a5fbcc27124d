/*
 * Keeps two key-value stores: an app config reader that callers must hand in through SetAppConfig
 * before any getter reads it, and a version store loaded lazily from version.json under the
 * writable path with ':' as separator. Group versions and the app open count live in the version
 * store under their own keys, and every set rewrites that file. Group 0 serves as the resource
 * version.
 */
using Common;
using LuaInterface;

public static class AppDataModel
{
    public static string version_json = ("version.json");
    public static string version_key = ("version");

    public const string INSTALL_FLAG_KEY = "INSTALL_FLAG";
    public const string DATA_FROM_BUNDLE = "data_from_bundle";
    public const string APP_OPEN_COUNT_KEY = "APP_OPEN_COUNT";
    public const string GROUP_BASE_KEY = "g";

    [NoToLua]
    public static PropertiesReader sVersionConfig;
    [NoToLua]
    public static PropertiesReader sAppConfigReader;

    [NoToLua]
    public static void SetAppConfig(PropertiesReader appconfig)
    {
        sAppConfigReader = appconfig;
    }

    [NoToLua]
    public static PropertiesReader GetAppConfig()
    {
        return sAppConfigReader;
    }

    public static void SetOpenAppCount(int count)
    {
        SetVersionJsonByKey(APP_OPEN_COUNT_KEY, count);
    }

    public static int GetOpenAppCount()
    {
        return GetVersionJsonByKey(APP_OPEN_COUNT_KEY,0);
    }

    public static bool GetDataFromeBundle()
    {
        // Falls back to true when the key is absent.
        return sAppConfigReader.GetBool(DATA_FROM_BUNDLE,true);
    }
    public static int GetAppResourceVersion()
    {
        int out_value = sAppConfigReader.GetInt(version_key, 0);
        return out_value;
    }

    public static int GetResourceVersion()
    {
        return GetGroupVersion(0);
    }

    public static void SetResourceVersion(int ver)
    {
        SetGroupVersion(0, ver);
    }

    public static int GetVersionJsonByKey(string key, int defaultValue = 0)
    {
        if (sVersionConfig == null)
        {
            var sPath = AppDataModel.version_json;
            var sFilePath = GamePath.WritablePath +sPath;
            // A missing key later yields the caller's default, 0 unless given.
            sVersionConfig = PropertiesReader.LoadFormFile(sFilePath,':');
        }

        return sVersionConfig.GetInt(key, defaultValue);
    }

    public static void SetVersionJsonByKey(string key,int ver)
    {
        var sPath = AppDataModel.version_json;
        var sFilePath = GamePath.WritablePath + sPath;
        if (sVersionConfig == null)
        {
            sVersionConfig = PropertiesReader.LoadFormFile(sFilePath, ':');
        }

        sVersionConfig.SetValue(key, ver);
        // Written after each single set, so every change persists at once.
        sVersionConfig.Write(sFilePath);
    }

    [NoToLua]
    public static void SetGroupVersion(int groupid, int version)
    {
        // The key joins "g" and the id, so group 3 becomes "g3" and group 0 becomes "g0".
        SetVersionJsonByKey(GROUP_BASE_KEY + groupid, version);
    }
    [NoToLua]
    public static int GetGroupVersion(int groupid)
    {
        return GetVersionJsonByKey(GROUP_BASE_KEY + groupid);
    }

    public static int AppConfig_GetInt(string key, int defaultValue)
    {
        return sAppConfigReader.GetInt(key, defaultValue);
    }
    public static string AppConfig_GetString(string key, string defaultValue)
    {
        return sAppConfigReader.GetString(key, defaultValue);
    }
    public static bool AppConfig_GetBool(string key, bool defaultValue)
    {
        return sAppConfigReader.GetBool(key, defaultValue);
    }
    public static float AppConfig_GetFloat(string key, float defaultValue)
    {
        return sAppConfigReader.GetFloat(key, defaultValue);
    }
}
