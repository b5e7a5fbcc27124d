namespace Helpers
{
    /// <summary>
    /// Resource downloads as Lua sees them, which LuaBinder registers; the C# side holds nothing
    /// this code calls.
    /// </summary>
    public class ResourceHelper
    {
        public delegate void OnDownloadCallback(CommonStateCode code, string url);
        public delegate void OnHttpReceivedCallback(CommonStateCode code, string text);

    }
}
