/*
 * Runs the player on a written Main.lua that drives ApplicationInterface and ResourceHelper, and
 * checks what it prints. Settings are saved in one run and read in a second run that shares the
 * writable folder. Downloads run against CdnServer instances that serve either the sample folder
 * or an empty temp folder, so success, 404s, busy and unknown groups, progress and pack sizes all
 * show in the output.
 */
using System.IO;
using Cdn;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Lua's facades from the start: the player runs a Main.lua that calls ApplicationInterface and
    /// ResourceHelper through their bindings.
    /// </summary>
    public class FacadeTests
    {
        [Fact]
        public void SettingsSavedFromLuaAreLoadedByTheNextRun()
        {
            using (TempFolder dir = new TempFolder())
            {
                Directory.CreateDirectory(dir.File("lua"));
                File.WriteAllText(dir.File("lua/Main.lua"), @"
                    function Main()
                        local s = CS.ApplicationInterface.GetSystemSettingData()
                        print('settings: ' .. tostring(s.openMusic) .. ' ' .. s.graphicsQuality)
                        s.openMusic = true
                        s.graphicsQuality = 2
                        CS.ApplicationInterface.SetDBData(s)
                        CS.ApplicationInterface.SaveData()
                    end");
                // Both runs use the same args, so the second reads the writable folder that the
                // first saved into.
                string[] args = { "--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "120", "--fps", "240" };

                // The first run sees the defaults false and 0; the second sees the true and 2 that
                // the first saved.
                Assert.Contains("settings: false 0", StartTests.RunPlayer(args));
                Assert.Contains("settings: true 2", StartTests.RunPlayer(args));
            }
        }

        /// <summary>
        /// stubs/Cdn/sample's list holds group 1, twelve bundles; one at a time they take long
        /// enough (frames of 0.1 s) for the one-second progress reports. An empty CDN has none of
        /// the files.
        /// </summary>
        [Fact]
        public void LuaDownloadsAGroupWithItsProgressAndResults()
        {
            // The empty server serves the temp folder itself, which holds none of the CDN's files.
            using (TempFolder dir = new TempFolder())
            using (CdnServer cdn = new CdnServer(TempFolder.RepoFile("stubs/Cdn/sample"), 0))
            using (CdnServer empty = new CdnServer(dir.Path, 0))
            {
                Directory.CreateDirectory(dir.File("lua"));
                // The two base URLs are spliced into the Lua as string literals.
                // SetTable('Progress') names the Lua table whose onDownloadGroupProgress receives
                // progress reports. The callbacks chain: the missing list, the real list, group 1
                // from the empty CDN, then group 1 from the real one, with group 42 asked for
                // while that download runs.
                File.WriteAllText(dir.File("lua/Main.lua"), "local cdn, empty = '" + cdn.BaseURL + "', '" + empty.BaseURL + @"'
                    Progress = {}
                    function Progress:onDownloadGroupProgress(group, bytes)
                        print('progress ' .. group .. ' ' .. bytes)
                    end
                    local R = CS.ResourceHelper
                    local function show(name)
                        return function(code, message) print(name .. ': ' .. tostring(code) .. ' ' .. tostring(message)) end
                    end
                    function Main()
                        CS.ApplicationInterface.SetTable('Progress')
                        R.SetCDNBaseURL(empty)
                        R.DownloadFileListManifest(cdn .. '/missing.bytes', show('missing list'))
                        R.DownloadFileListManifest(cdn .. '/assetbundleServerInfo.bytes', function(code, latest)
                            print('list: ' .. tostring(code) .. ' ' .. latest)
                            R.DownloadGroup(1, true, 1, function(code, message)
                                print('group 1 from the empty CDN: ' .. tostring(code) .. ' ' .. message)
                                R.SetCDNBaseURL(cdn)
                                R.DownloadGroup(1, true, 1, Helpers.ResourceHelper.OnDownloadCallback(function(code, message)
                                    print('group 1: ' .. tostring(code) .. ' ' .. tostring(message))
                                    R.DownloadGroup(1, true, 1, show('group 1 again'))
                                    R.DownloadGroup(42, true, 1, show('group 42'))
                                end))
                                R.DownloadGroup(42, true, 1, show('group 42 while group 1 downloads'))
                            end)
                        end)
                    end");

                // 80 frames at 10 fps give 8 s of game time in steps of 0.1 s, long enough for the
                // twelve bundles, fetched one at a time, to span the one-second progress reports.
                string output = StartTests.RunPlayer("--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "80", "--fps", "10");

                // A missing list reports eError with the HTTP status; the real list reports
                // eFinish and its latest value, 2.
                Assert.Contains("missing list: eError 404 Not Found", output);
                Assert.Contains("list: eFinish 2", output);
                // The failure names the first bundle it could not get, ui/panel12.ab, then the
                // HTTP status after a semicolon.
                Assert.Contains("group 1 from the empty CDN: eError ui/panel12.ab;404 Not Found", output);
                Assert.Matches("progress 1 [1-9]", output);
                Assert.Contains("group 1: eFinish nil", output);
                // At least one progress line comes before the finish.
                Assert.True(output.IndexOf("progress 1 ") < output.IndexOf("group 1: eFinish"));
                Assert.Contains("group 1 again: eFinish nil", output);
                // Group 1 a second time finishes again; group 42 is not in the list, and when
                // asked for while group 1 downloads it reports eHttpProcessing instead.
                Assert.Contains("group 42: eFileNotInCDNDict nil", output);
                Assert.Contains("group 42 while group 1 downloads: eHttpProcessing nil", output);
                // The bundle is saved under the writable folder at its CDN path, with the served
                // content.
                Assert.Equal("blank bundle ui/panel12\n", File.ReadAllText(dir.File("writable/ui/panel12.ab")));
            }
        }

        /// <summary>
        /// The shipped resourcegroupconfig puts group 1's bundles in pack 1; Lua lists group 1 as
        /// 3 MB and, as the game's Lua does, records the size it has downloaded.
        /// </summary>
        [Fact]
        public void LuasGroupListAndTheShippedPackTableGiveTheSizesAndThePackIsDoneOnceDownloaded()
        {
            using (TempFolder dir = new TempFolder())
            using (CdnServer cdn = new CdnServer(TempFolder.RepoFile("stubs/Cdn/sample"), 0))
            {
                Directory.CreateDirectory(dir.File("lua"));
                // InitGroupList gets group 1 with 3*1024*1024 bytes, which GetGroupSize and
                // GetPackSize print as 3.0, so the sizes are shown in megabytes.
                File.WriteAllText(dir.File("lua/Main.lua"), "local R, cdn = CS.ResourceHelper, '" + cdn.BaseURL + @"'
                    local function show(when)
                        print(when .. ': ' .. R.GetGroupSize(1) .. ' ' .. R.GetPackSize(1) .. ' ' .. tostring(R.CheckDownloadedAll()))
                    end
                    function Main()
                        R.InitGroupList({1, 3 * 1024 * 1024})
                        R.InitPackInfo()
                        show('listed')
                        R.SetCDNBaseURL(cdn)
                        R.DownloadFileListManifest(cdn .. '/assetbundleServerInfo.bytes', function()
                            R.DownloadGroup(1, true, 4, function()
                                CS.AppDataModel.SetVersionJsonByKey('recodeDownloadSize', R.GetPackSize(1))
                                show('downloaded')
                            end)
                        end)
                    end");

                string output = StartTests.RunPlayer("--persistent", dir.File("writable"), "--lua", dir.File("lua"), "--frames", "120", "--fps", "60");

                // Before downloading, both sizes are 3.0 and the pack is not done; after group 1
                // downloads and its size is recorded under recodeDownloadSize, CheckDownloadedAll
                // is true.
                Assert.Contains("listed: 3.0 3.0 false", output);
                Assert.Contains("downloaded: 3.0 3.0 true", output);
            }
        }
    }
}
