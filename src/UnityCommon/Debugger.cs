/*
 * Thin static wrappers that pass a format string and its arguments straight to Unity's formatted
 * log and error-log calls.
 */
using UnityEngine;

namespace UnityCommon
{
    /// <summary>
    /// Logging with format arguments.
    /// </summary>
    public static class Debugger
    {
        public static void LogFast(string format, params object[] args)
        {
            Debug.LogFormat(format, args);
        }

        public static void LogError(string format, params object[] args)
        {
            Debug.LogErrorFormat(format, args);
        }
    }
}
