namespace ConfigJson
{
    /// <summary>
    /// Names of the app config: its file (key:value lines) in the writable folder or StreamingAssets.
    /// </summary>
    public class JsonConfigMgr
    {
        public const string AppConfig_KEYNAME = "AppConfig";
        public const string AppConfig_FILENAME = "AppConfig.txt";
    }
}
