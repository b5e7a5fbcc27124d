using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Copies the engine's log to a file. Level 0 keeps every message, 1 warnings and worse, 2 only
/// errors, asserts and exceptions. A path ending in '/' names a folder, and the file is game.log
/// in it; a null path keeps no file.
/// </summary>
public static class GameLogger
{
    public const string DEFAULT_FILE_NAME = "game.log";

    private static StreamWriter s_writer;
    private static int s_level;

    public static string FilePath { get; private set; }

    public static void Init(string path, int level)
    {
        Close();
        s_level = level;
        if (path == null)
        {
            return;
        }
        if (path.EndsWith("/") || path.EndsWith("\\"))
        {
            path += DEFAULT_FILE_NAME;
        }
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        FilePath = path;
        s_writer = new StreamWriter(path, true);
        s_writer.AutoFlush = true;
        Application.logMessageReceived += OnLog;
    }

    public static void Close()
    {
        if (s_writer != null)
        {
            Application.logMessageReceived -= OnLog;
            s_writer.Dispose();
            s_writer = null;
        }
        FilePath = null;
    }

    /// <summary>
    /// An information message, kept at level 0 only.
    /// </summary>
    public static void LogInfo(string message)
    {
        Debug.Log(message);
    }

    private static int Severity(LogType type)
    {
        switch (type)
        {
            case LogType.Log:
                return 0;
            case LogType.Warning:
                return 1;
            default:
                return 2;
        }
    }

    private static void OnLog(string condition, string stackTrace, LogType type)
    {
        if (s_writer == null || Severity(type) < s_level)
        {
            return;
        }
        lock (s_writer)
        {
            s_writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, type, condition);
            if (!string.IsNullOrEmpty(stackTrace))
            {
                s_writer.WriteLine(stackTrace);
            }
        }
    }
}
