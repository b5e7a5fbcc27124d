// Stand-in for the Bugly SDK's log levels.
public enum LogSeverity
{
    LogSilent,
    LogError,
    LogWarning,
    LogInfo,
    LogDebug,
    LogVerbose
}
