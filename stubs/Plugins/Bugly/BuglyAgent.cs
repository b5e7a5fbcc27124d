// Stand-in for the Bugly crash-reporting SDK: it reports nothing and only logs what it is told.
using UnityEngine;

public static class BuglyAgent
{
    public static void ConfigDebugMode(bool enable)
    {
        Debug.Log("[Bugly] debug mode " + enable);
    }

    public static void ConfigDefault(string channel, string version, string user, long delay)
    {
        Debug.LogFormat("[Bugly] channel {0} version {1} user {2} delay {3}", channel, version, user, delay);
    }

    public static void InitWithAppId(string appId)
    {
        Debug.Log("[Bugly] init " + appId);
    }

    public static void EnableExceptionHandler()
    {
        Debug.Log("[Bugly] exception handler on");
    }

    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        Debug.Log("[Bugly] " + level + " " + string.Format(format, args));
    }
}
