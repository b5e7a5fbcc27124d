/*
 * Starts the UnityPlayer build from the repository's stubs folder as a separate dotnet process,
 * then checks its stdout and the version.json it leaves in the persistent folder passed on the
 * command line. RunPlayer picks the player built for the same configuration and framework folders
 * as this test assembly, reads stdout line by line as it arrives and returns all of it. The tests
 * pass --persistent, --frames and --fps, and optionally --streaming-assets, to steer the run.
 */
using System;
using System.Diagnostics;
using System.IO;
using Common;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The start as the player runs it: the player stand-in builds the start scene with MainEntry
    /// and runs frames, in a process of its own.
    /// </summary>
    public class StartTests
    {
        internal static string RunPlayer(params string[] args)
        {
            return RunPlayer(null, args);
        }

        /// <summary>The player's output, each line handed to onLine as it comes.</summary>
        internal static string RunPlayer(Action<string> onLine, params string[] args)
        {
            // BaseDirectory ends in bin/<config>/<framework>/. Trimming the slash makes
            // Parent.Name and Name yield those two folders; for example, .../bin/Debug/X/ gives
            // Debug and X, which selects the player from the matching build.
            DirectoryInfo output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/'));
            string player = TempFolder.RepoFile(Path.Combine("stubs", "UnityPlayer", "bin", output.Parent.Name, output.Name, "UnityPlayer.dll"));
            ProcessStartInfo info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            // ArgumentList passes each path as a single argument even when it contains spaces.
            info.ArgumentList.Add(player);
            foreach (string arg in args)
            {
                info.ArgumentList.Add(arg);
            }
            using (Process process = Process.Start(info))
            {
                string stdout = string.Empty;
                string line;
                // Reads until the player closes stdout; onLine lets a caller react to lines while
                // the process is still running.
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    stdout += line + "\n";
                    onLine?.Invoke(line);
                }
                // Waits up to 60 seconds for the process to exit after stdout has closed.
                process.WaitForExit(60000);
                return stdout;
            }
        }

        private static PropertiesReader Versions(TempFolder dir)
        {
            return PropertiesReader.LoadFormFile(dir.File("version.json"), ':');
        }

        [Fact]
        public void FirstLaunchInstallsAndLoadsAndTheNextGoesStraightToLoading()
        {
            using (TempFolder dir = new TempFolder())
            {
                // The empty persistent folder makes this a first launch, so both install and
                // loading are logged. The second run reuses the folder, skips install and raises
                // the open count from 1 to 2.
                string first = RunPlayer("--persistent", dir.Path, "--frames", "120", "--fps", "240");
                Assert.Contains("Application state: eInstall", first);
                Assert.Contains("Application state: eLoading", first);
                Assert.Equal(1, Versions(dir).GetInt("g0", 0));
                Assert.Equal(1, Versions(dir).GetInt(AppDataModel.APP_OPEN_COUNT_KEY, 0));

                string next = RunPlayer("--persistent", dir.Path, "--frames", "120", "--fps", "240");
                Assert.DoesNotContain("Application state: eInstall", next);
                Assert.Contains("Application state: eLoading", next);
                Assert.Equal(2, Versions(dir).GetInt(AppDataModel.APP_OPEN_COUNT_KEY, 0));
            }
        }

        [Fact]
        public void WithoutAnyAppConfigNoStateIsEntered()
        {
            using (TempFolder dir = new TempFolder())
            {
                Directory.CreateDirectory(dir.File("streaming"));
                // The streaming folder exists but is empty, so no AppConfig can be found; the
                // player must report that and never log a state.
                string output = RunPlayer("--persistent", dir.File("writable"), "--streaming-assets", dir.File("streaming"), "--frames", "60", "--fps", "240");
                Assert.Contains("unable to load any AppConfig anywhere", output);
                Assert.DoesNotContain("Application state:", output);
            }
        }
    }
}
