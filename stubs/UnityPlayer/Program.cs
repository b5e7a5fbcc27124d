// Stand-in for the Unity player: it sets the application folders from its options, names the
// project's layers, builds the start scene in code (the objects and scripts Unity's start scene
// holds, scripts found by name as a scene names them) and runs frames until the frame or time limit
// or Application.Quit.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

public static class Program
{
    // The start scene: object name, parent name (null for a root), and its scripts in order.
    private static readonly string[][] s_startScene =
    {
        new[] { "MainEntry", null, "MainEntry" },
        new[] { "GUI_ROOT", null, "VELNOZO.VELNOZOManager" },
        new[] { "ApplicationLoading", "GUI_ROOT", "Lua.VELNOZOWindowLua", "UIApplicationStartup" },
    };

    // The project's layers, by the numbers SceneDefault holds for them.
    private static readonly (string, int)[] s_layers =
    {
        ("TouchGroundLayer", 8), ("NavMeshLayer", 9), ("ActorLayer", 10), ("PlayerLayer", 11),
        ("UI3DShowcase0", 13), ("ShadowCaster", 14), ("ShadowReceiver", 15), ("UI3DShowcase1", 16),
        ("UI3DShowcase2", 18), ("UI3DShowcase3", 19), ("3DGUI", 20), ("OutUI", 21), ("WALL", 23),
        ("SCENE_VISIBLE", 24), ("SCENE_INVISIBLE", 25),
    };

    public static int Main(string[] args)
    {
        string repo = FindRepoRoot();
        string streamingAssets = Path.Combine(repo, "StreamingAssets");
        string persistent = Path.Combine(Directory.GetCurrentDirectory(), "persistent");
        string lua = null;
        // Unlike a Unity player, which runs until Application.Quit, this loop also ends after the
        // frame limit (600 unless --frames says otherwise) or, when --seconds is above 0, once
        // that much wall time has passed.
        int frames = 600;
        double seconds = 0;
        int fps = 60;

        for (int i = 0; i < args.Length; i++)
        {
            string value = i + 1 < args.Length ? args[i + 1] : null;
            switch (args[i])
            {
                case "--streaming-assets": streamingAssets = value; i++; break;
                case "--persistent": persistent = value; i++; break;
                case "--lua": lua = value; i++; break;
                case "--frames": frames = int.Parse(value); i++; break;
                case "--seconds": seconds = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture); i++; break;
                case "--fps": fps = int.Parse(value); i++; break;
                default:
                    Console.Error.WriteLine("usage: UnityPlayer [--streaming-assets DIR] [--persistent DIR] [--lua DIR] [--frames N] [--seconds S] [--fps N]");
                    return 2;
            }
        }

        Directory.CreateDirectory(persistent);
        Application.streamingAssetsPath = Path.GetFullPath(streamingAssets);
        Application.persistentDataPath = Path.GetFullPath(persistent);
        Application.dataPath = repo;
        Application.temporaryCachePath = Path.Combine(Application.persistentDataPath, "cache");
        LuaConst.luaDir = lua == null ? null : Path.GetFullPath(lua);
        foreach ((string name, int layer) in s_layers)
        {
            LayerMask.SetLayer(name, layer);
        }

        UnityEngine.SceneManagement.SceneManager.sceneLoaded += MapScene.Build;
        BuildStartScene();

        float dt = 1f / fps;
        Stopwatch clock = Stopwatch.StartNew();
        for (int frame = 0; frame < frames && !EngineLoop.QuitRequested; frame++)
        {
            if (seconds > 0 && clock.Elapsed.TotalSeconds >= seconds)
            {
                break;
            }
            EngineLoop.RunFrame(dt);
            int wait = (int)((frame + 1) * dt * 1000 - clock.ElapsedMilliseconds);
            if (wait > 0)
            {
                Thread.Sleep(wait);
            }
        }
        Console.WriteLine("UnityPlayer: stopped after " + Time.frameCount + " frames");
        return 0;
    }

    private static void BuildStartScene()
    {
        System.Reflection.Assembly game = typeof(AppDataModel).Assembly;
        foreach (string[] entry in s_startScene)
        {
            GameObject go = new GameObject(entry[0]);
            if (entry[1] != null)
            {
                go.transform.SetParent(GameObject.Find(entry[1]).transform, false);
            }
            for (int i = 2; i < entry.Length; i++)
            {
                Type script = game.GetType(entry[i]);
                if (script == null)
                {
                    UnityEngine.Debug.LogWarning("The referenced script " + entry[i] + " on " + entry[0] + " is missing from the build");
                    continue;
                }
                go.AddComponent(script);
            }
        }
    }

    private static string FindRepoRoot()
    {
        for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            if (File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
            {
                return dir.FullName;
            }
        }
        return Directory.GetCurrentDirectory();
    }
}
