using System;
using System.IO;

namespace Game.Tests
{
    /// <summary>A fresh folder under the system temp folder, removed on Dispose.</summary>
    public sealed class TempFolder : IDisposable
    {
        public TempFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string Path { get; }

        public string File(string name) { return System.IO.Path.Combine(Path, name); }

        /// <summary>A path under the repository root (the folder holding Game.csproj).</summary>
        public static string RepoFile(string name)
        {
            DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!System.IO.File.Exists(System.IO.Path.Combine(dir.FullName, "Game.csproj")))
            {
                dir = dir.Parent;
            }
            return System.IO.Path.Combine(dir.FullName, name);
        }

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }
}
