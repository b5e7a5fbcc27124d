/*
 * Tests UpdateManager's list, download, delete and reinstall paths against a local CDN server that
 * serves the temp folder's cdn directory. The constructor builds fresh writable and streaming
 * trees, reads an app config from a string, writes the shipped bundle list and attaches the
 * manager to a new GameObject. Dispose destroys the manager and the loader singletons, runs one
 * frame so the destroys complete, and resets the statics the tests change. Most tests publish a
 * CDN list first, then call Initialize, then FetchCdnList, in that order, before asking for sizes
 * or downloads. RunUntil pumps frames with short sleeps so coroutines and server replies can
 * progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Cdn;
using Common;
using ConfigData;
using ICSharpCode.SharpZipLib.Checksum;
using UnityEngine;
using UpdateSystem;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// UpdateManager against the CDN stand-in on a free loopback port: the shipped list holds base.ab,
    /// the CDN's list adds group 1 (ui/a.ab, ui/b.ab, ui/d.ab) and group 2 (maps/c.ab).
    /// </summary>
    public class UpdateManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own writable,
        /// streaming and cdn folders.
        /// </summary>
        private readonly TempFolder m_dir = new TempFolder();
        private readonly CdnServer m_cdn;
        private readonly UpdateManager m_manager;

        public UpdateManagerTests()
        {
            Application.persistentDataPath = m_dir.File("writable");
            Application.streamingAssetsPath = m_dir.File("streaming");
            Directory.CreateDirectory(m_dir.File("writable"));
            Directory.CreateDirectory(m_dir.File("streaming/AssetBundles"));
            Directory.CreateDirectory(m_dir.File("cdn"));
            GamePath.Init();
            AssetBundleBuilder.Utility.SetupPlatformName("AssetBundles");
            GamePath.InitAssetBundlePaths();
            // The version:7 entry is the value ReInstallGoesBackToTheShippedList expects
            // GetResourceVersion to return after the reinstall.
            AppDataModel.SetAppConfig(PropertiesReader.Load("reboot_bundles:ui/d.ab\nversion:7", ':'));
            AppDataModel.sVersionConfig = null;
            // The shipped list holds only base.ab, at version 1 in group 0.
            UpdateManager.SaveAssetbundleInfoList(m_dir.File("streaming/AssetBundles/assetbundleServerInfo.bytes"), "shipped",
                new List<AssetBundleInfo> { Info("base.ab", 1, 0, "base") });
            // Port 0 lets the server take a free port; BaseURL carries the port it chose.
            m_cdn = new CdnServer(m_dir.File("cdn"), 0);
            m_manager = new GameObject("Looper").AddComponent<UpdateManager>();
            m_manager.SetCDNBaseURL(m_cdn.BaseURL);
        }

        public void Dispose()
        {
            UnityEngine.Object.Destroy(m_manager.gameObject);
            UnityEngine.Object.Destroy(WWWLoader.Instance.gameObject);
            UnityEngine.Object.Destroy(AssetBundleBuilder.AssetBundleCacheManager.Instance.gameObject);
            // Object.Destroy completes at the end of a frame, so one zero-length frame finishes
            // the destroys before the statics are reset and the folders removed.
            EngineLoop.RunFrame(0f);
            UpdateDefines.useBestHTTP = false;
            AppDataModel.sAppConfigReader = null;
            AppDataModel.sVersionConfig = null;
            RawDataConfig.s_RootPath = string.Empty;
            m_cdn.Dispose();
            m_dir.Dispose();
        }

        /// <summary>
        /// The CRC and size come from the content string, so a published file with the same content
        /// passes the check; badCrc adds 1 to force a mismatch. fileSize uses the string length,
        /// which equals the UTF-8 byte count for the ASCII contents used here. For example,
        /// Info("ui/b.ab", 2, 1, "b") yields size 1 and the CRC of "b".
        /// </summary>
        private static AssetBundleInfo Info(string path, int version, int group, string content, bool badCrc = false)
        {
            Crc32 crc = new Crc32();
            crc.Update(Encoding.UTF8.GetBytes(content));
            return new AssetBundleInfo() { filePath = path, version = version, group = group, crc = crc.Value + (badCrc ? 1 : 0), fileSize = content.Length, svn = version };
        }

        /// <summary>Puts the list and, under VERSION/PATH, each file's content on the CDN.</summary>
        private void PublishOnCdn(params (AssetBundleInfo info, string content)[] files)
        {
            List<AssetBundleInfo> list = new List<AssetBundleInfo>();
            foreach (var file in files)
            {
                list.Add(file.info);
                // Null content lists the file without publishing it;
                // RefusedFilesAreReportedAndNotRecorded relies on this for the 404 on maps/c.ab.
                if (file.content != null)
                {
                    // Files are stored under cdn/VERSION/PATH; for example, ui/a.ab at version 3
                    // goes to cdn/3/ui/a.ab.
                    string path = m_dir.File("cdn/" + file.info.version + "/" + file.info.filePath);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllText(path, file.content);
                }
            }
            // The list is sorted with AssetBundleInfo's own comparison before saving.
            list.Sort();
            UpdateManager.SaveAssetbundleInfoList(m_dir.File("cdn/assetbundleServerInfo.bytes"), "cdn", list);
        }

        internal static void RunUntil(Func<bool> done)
        {
            // Runs at most 1000 frames with 5 ms sleeps; the final assert fails the test with
            // "timed out" if done never became true.
            for (int frame = 0; frame < 1000 && !done(); ++frame)
            {
                EngineLoop.RunFrame(0.02f);
                Thread.Sleep(5);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Yields the wrapped routine so Unity runs it to completion, then calls after; a plain
        /// flag can therefore signal that Initialize's coroutine has finished.
        /// </summary>
        private static IEnumerator Then(IEnumerator routine, Action after)
        {
            yield return routine;
            after();
        }

        private void Initialize()
        {
            bool done = false;
            m_manager.StartCoroutine(Then(m_manager.Initialize(), () => done = true));
            RunUntil(() => done);
        }

        private void FetchCdnList()
        {
            // The sentinel separates "not yet called" from a null error, which means success.
            string error = "not called";
            m_manager.DownloadFileListManifest(m_cdn.BaseURL + "/assetbundleServerInfo.bytes", (err, version) => error = err);
            RunUntil(() => error != "not called");
            Assert.Null(error);
        }

        private string DownloadGroup(int group)
        {
            string error = "not called";
            // Downloads the group with no progress callback and returns the error the callback
            // received, which is null on success.
            m_manager.DownloadGroup(group, true, 2, null, (err, id, version) => error = err);
            RunUntil(() => error != "not called");
            return error;
        }

        private string Writable(string path)
        {
            return m_dir.File("writable/" + path);
        }

        private void PublishGroups()
        {
            // CDN list: base.ab is unchanged from the shipped list and not republished. Group 1
            // has a at version 3 and b and d at version 2; group 2 has c at version 2.
            PublishOnCdn((Info("base.ab", 1, 0, "base"), null),
                (Info("ui/a.ab", 3, 1, "a version 3"), "a version 3"),
                (Info("ui/b.ab", 2, 1, "b"), "b"),
                (Info("ui/d.ab", 2, 1, "d"), "d"),
                (Info("maps/c.ab", 2, 2, "c"), "c"));
        }

        [Fact]
        public void GroupDownloadFetchesTheFilesWhoseVersionsDifferAndRecordsThem()
        {
            PublishGroups();
            // Local state before the update: b is on disk at version 2, matching the CDN; a is
            // recorded at version 2, behind the CDN's 3; d is absent. Only a and d should be
            // needed.
            Directory.CreateDirectory(Writable("ui"));
            File.WriteAllText(Writable("ui/b.ab"), "b");
            UpdateManager.SaveLocalVersionFile(Writable("localFileListVersion.bytes"), new Dictionary<string, FileAssetInfo>
            {
                { "ui/a.ab", new FileAssetInfo() { version = 2, group = 1 } },
                { "ui/b.ab", new FileAssetInfo() { version = 2, group = 1 } }
            });
            Initialize();
            FetchCdnList();

            int latest;
            List<AssetBundleInfo> needed;
            // The size is the sum of the needed files' sizes: 11 for "a version 3" plus 1 for "d"
            // gives 12. latest comes back as 3, which is a's version.
            long size = m_manager.GetTotalNeedUpdateFileSize(1, 0, true, out latest, out needed);
            Assert.Equal(new[] { "ui/a.ab", "ui/d.ab" }, needed.ConvertAll(i => i.filePath));
            Assert.Equal("a version 3".Length + "d".Length, size);
            Assert.Equal(3, latest);
            Assert.True(m_manager.CheckVersionDownloadBaseLua(0));

            List<float> progress = new List<float>();
            string error = "not called";
            m_manager.DownloadGroup(1, true, 2, (p, file, speed) => progress.Add(p), (err, id, version) => error = err);
            RunUntil(() => error != "not called");

            Assert.Null(error);
            // With two files, progress is reported after each one: 1/2, then 2/2.
            Assert.Equal(new[] { 0.5f, 1f }, progress);
            Assert.Equal("a version 3", File.ReadAllText(Writable("ui/a.ab")));
            Assert.Equal("d", File.ReadAllText(Writable("ui/d.ab")));
            // The group version rises to 3, the version file on disk records a at 3 and d at 2,
            // and a second size query finds nothing left to fetch.
            Assert.Equal(3, AppDataModel.GetGroupVersion(1));
            Dictionary<string, FileAssetInfo> saved;
            Assert.True(UpdateManager.LoadLocalVersionFile(m_manager.AbsoluteLocalABInfoFile, out saved));
            Assert.Equal(3, saved["ui/a.ab"].version);
            Assert.Equal(2, saved["ui/d.ab"].version);
            Assert.Equal(0f, m_manager.SetDownloadGroup(1, true, null, null));
            Assert.Equal(0, m_manager.GetTotalNeedUpdateFileSize(1, 0, true, out latest, out needed));
            Assert.False(m_manager.IsBusy);
        }

        [Fact]
        public void RefusedFilesAreReportedAndNotRecorded()
        {
            // a's listed CRC is off by one, and c is listed but never published.
            PublishOnCdn((Info("ui/a.ab", 3, 1, "a", badCrc: true), "a"), (Info("maps/c.ab", 2, 2, "c"), null));
            Initialize();
            FetchCdnList();

            // useBestHTTP switches the download path: the CRC case runs with it set and the 404
            // case with it clear. In neither case may the failed file gain a local record.
            UpdateDefines.useBestHTTP = true;
            string error = DownloadGroup(1);
            Assert.Contains("crc error", error);
            Assert.False(File.Exists(Writable("ui/a.ab")));
            Assert.False(m_manager.m_LocalVersion.ContainsKey("ui/a.ab"));
            Assert.Equal(0, AppDataModel.GetGroupVersion(1));
            Assert.False(m_manager.IsBusy);

            UpdateDefines.useBestHTTP = false;
            error = DownloadGroup(2);
            Assert.Contains("404", error);
            Assert.False(m_manager.m_LocalVersion.ContainsKey("maps/c.ab"));
        }

        [Fact]
        public void LoaderFetchesTheHighestPriorityFirstAndOnlyWhatIsStillWanted()
        {
            PublishGroups();
            Initialize();
            FetchCdnList();
            WWWLoader loader = WWWLoader.Instance;
            // Allowing only one download at a time makes the finish order follow the queue's
            // priorities.
            loader.m_downloadingMax = 1;
            List<string> finished = new List<string>();
            Action<WWW, string, string> callback = (www, error, arg) => finished.Add(arg + (error == null ? "" : " " + error));
            AssetBundleInfo a, b, c, d;
            m_manager.GetServerFile("ui/a.ab", out a);
            m_manager.GetServerFile("ui/b.ab", out b);
            m_manager.GetServerFile("maps/c.ab", out c);
            m_manager.GetServerFile("ui/d.ab", out d);

            // Queued as a(1), b(1), c(5), d(1), then b again at 9, then d cancelled. The asserted
            // order shows the repeated request for b finishing right after the first one and ahead
            // of c at 5, with a last and d never written.
            loader.StartDownload(a, 1, true, callback, "a");
            loader.StartDownload(b, 1, true, callback, "b");
            loader.StartDownload(c, 5, true, callback, "c");
            loader.StartDownload(d, 1, true, callback, "d");
            loader.StartDownload(b, 9, true, callback, "b again");
            loader.Cancel(d, callback);
            RunUntil(() => finished.Count == 4);

            Assert.Equal(new[] { "b", "b again", "c", "a" }, finished);
            Assert.False(File.Exists(Writable("ui/d.ab")));
            // A finished loader download also updates the local version record, as a does here at
            // version 3.
            Assert.Equal(3, m_manager.m_LocalVersion["ui/a.ab"].version);
        }

        [Fact]
        public void DeleteGroupRemovesItsFilesAndRecords()
        {
            PublishGroups();
            Initialize();
            FetchCdnList();
            Assert.Null(DownloadGroup(1));
            Assert.Null(DownloadGroup(2));

            bool deleted = false;
            // Deleting group 1 removes a and d from disk and from the saved records, but leaves
            // group 2's c in both.
            m_manager.DeleteGroup(1, 1, () => deleted = true);
            RunUntil(() => deleted);

            Assert.False(File.Exists(Writable("ui/a.ab")));
            Assert.False(File.Exists(Writable("ui/d.ab")));
            Assert.True(File.Exists(Writable("maps/c.ab")));
            Dictionary<string, FileAssetInfo> saved;
            UpdateManager.LoadLocalVersionFile(m_manager.AbsoluteLocalABInfoFile, out saved);
            Assert.Equal(new[] { "maps/c.ab" }, saved.Keys);

            // Reuses the flag: DeleteAll's callback sets it back to false, and afterwards the
            // memory map and the saved file are both empty.
            m_manager.DeleteAll(0, () => deleted = false);
            RunUntil(() => !deleted);
            Assert.False(File.Exists(Writable("maps/c.ab")));
            Assert.Empty(m_manager.m_LocalVersion);
            UpdateManager.LoadLocalVersionFile(m_manager.AbsoluteLocalABInfoFile, out saved);
            Assert.Empty(saved);
        }

        [Fact]
        public void CacheManagerFetchesOnlyTheFilesTheServerHasNewer()
        {
            PublishGroups();
            Initialize();
            FetchCdnList();
            UpdateCacheManager cache = new GameObject("UpdateCacheManager").AddComponent<UpdateCacheManager>();

            // base.ab is already at the CDN's version through the shipped list, so only maps/c.ab
            // is fetched. The wait also requires the cache component to disable itself.
            cache.FetchCache(new[] { "base.ab", "maps/c.ab" });
            RunUntil(() => m_manager.m_LocalVersion.ContainsKey("maps/c.ab") && !cache.enabled);

            Assert.Equal("c", File.ReadAllText(Writable("maps/c.ab")));
            Assert.False(File.Exists(Writable("base.ab")));
            AssetBundleInfo info;
            Assert.False(cache.CheckDownload("maps/c.ab", out info));
            UnityEngine.Object.Destroy(cache.gameObject);
        }

        [Fact]
        public void ReInstallGoesBackToTheShippedList()
        {
            PublishGroups();
            Initialize();
            FetchCdnList();
            // Records base.ab and ui/b.ab as local. ReInstall must then drop the CDN list so
            // ui/a.ab is unknown again, keep the shipped base.ab, keep only ui/b.ab in the local
            // records, and restore the resource version 7 from the app config.
            m_manager.UpdateLocalFileVersion("base.ab");
            m_manager.UpdateLocalFileVersion("ui/b.ab");

            bool done = false;
            m_manager.ReInstall(0, () => done = true);
            RunUntil(() => done);

            AssetBundleInfo info;
            Assert.False(m_manager.GetServerFile("ui/a.ab", out info));
            Assert.True(m_manager.GetServerFile("base.ab", out info));
            Assert.Equal(new[] { "ui/b.ab" }, m_manager.m_LocalVersion.Keys);
            Assert.Equal(7, AppDataModel.GetResourceVersion());
        }

        [Fact]
        public void GroupAndPackSizesComeFromTheGroupListAndTheResourceGroupTable()
        {
            RawFile file = new RawFile();
            file.StartWrite();
            // Three leading ints come before the table's key count and CRC, followed by three rows
            // of an id, two ints and a bundle name.
            RawFileWritter.Write(file, 1);
            RawFileWritter.Write(file, 20261213);
            RawFileWritter.Write(file, 0);
            RawFileWritter.Write(file, resourcegroupconfig.MAXKEY);
            RawFileWritter.Write(file, resourcegroupconfig.CRC);
            RawFileWritter.Write(file, 3);
            // Every row has 1 in the second column, and the third column reads 1, 1, 2; the pack
            // asserts below treat pack 1 as spanning groups 1 and 2.
            int[][] rows = { new[] { 1, 1, 1 }, new[] { 2, 1, 1 }, new[] { 3, 1, 2 } };
            foreach (int[] row in rows)
            {
                RawFileWritter.Write(file, row[0]);
                RawFileWritter.Write(file, row[1]);
                RawFileWritter.Write(file, row[2]);
                RawFileWritter.Write(file, "bundle" + row[0]);
            }
            Directory.CreateDirectory(Writable("config/rawdata"));
            file.EndWrite(Writable("config/rawdata/resourcegroupconfig.data"));
            // Tables are read from the writable folder, where the file was just written.
            RawDataConfig.s_RootPath = GamePath.WritablePath;

            // Pairs of group id and byte size: group 1 is 2 MB, group 2 is 1 MB, then group 1
            // again with 5 bytes. GetGroupSize(1) returning exactly 2 shows that sizes are
            // reported in MB and that the 5-byte pair does not change group 1's result.
            m_manager.InitGroupList(new[] { 1, 2 * 1024 * 1024, 2, 1024 * 1024, 1, 5 });
            m_manager.InitPackInfo();

            Assert.Equal(2f, m_manager.GetGroupSize(1));
            Assert.Equal(0f, m_manager.GetGroupSize(9));
            // Pack 1's size is 3, groups 1 and 2 together; an unknown pack gives -1, whereas an
            // unknown group gives 0.
            Assert.Equal(3f, m_manager.GetPackSize(1));
            Assert.Equal(-1f, m_manager.GetPackSize(9));
            Assert.Equal(new[] { 0, 3 }, m_manager.GetPackFileCount(1));
            Assert.Equal(new[] { 1, 2 }, m_manager.GetNeedDownloadGroupInPack(1));
            // Nothing has been downloaded yet, so all 3 MB of pack 1 remain.
            Assert.Equal(3f, m_manager.CheckDownloadInPack(1));
            Assert.False(m_manager.CheckDownloadedAll());

            // Setting group 1's version counts it as downloaded, leaving 0 MB, while group 2 still
            // needs 1. CheckDownloadedAll turns true once recodeDownloadSize is set to 3.
            AppDataModel.SetGroupVersion(1, 4);
            Assert.Equal(0f, m_manager.CheckDownloadInGroup(1));
            Assert.Equal(1f, m_manager.CheckDownloadInGroup(2));
            AppDataModel.SetVersionJsonByKey("recodeDownloadSize", 3);
            Assert.True(m_manager.CheckDownloadedAll());
        }

        [Fact]
        public void CdnDataArrivesAsTextOrAsAnError()
        {
            File.WriteAllText(m_dir.File("cdn/cdninfo.json"), "{\"svnVersion\":3}");
            List<string[]> answers = new List<string[]>();
            // Three requests are in flight at once: a plain one, one with a platform parameter
            // pair, and one for a missing file. Only the counts are asserted, not the order of
            // arrival.
            m_manager.DownloadCDNData(m_cdn.BaseURL + "/cdninfo.json", null, (error, result) => answers.Add(new[] { error, result }));
            m_manager.DownloadCDNData(m_cdn.BaseURL + "/cdninfo.json", new[] { "platform", "android" }, (error, result) => answers.Add(new[] { error, result }));
            m_manager.DownloadCDNData(m_cdn.BaseURL + "/missing.json", null, (error, result) => answers.Add(new[] { error, result }));
            RunUntil(() => answers.Count == 3);
            // The WWWRequest instance these requests used is destroyed here, since Dispose
            // destroys only the other singletons.
            UnityEngine.Object.Destroy(WWWRequest.Instance.gameObject);

            Assert.Equal(2, answers.FindAll(a => a[0] == null && a[1] == "{\"svnVersion\":3}").Count);
            Assert.Single(answers, a => a[0] == "404 Not Found" && a[1] == null);
        }

        [Fact]
        public void VersionFileRoundTripsAndADamagedOneIsReplacedByAnEmptyMap()
        {
            Dictionary<string, FileAssetInfo> entries = new Dictionary<string, FileAssetInfo>
            {
                { "ui/a.ab", new FileAssetInfo() { version = 3, group = 1 } },
                { "maps/c.ab", new FileAssetInfo() { version = 2, group = 2 } }
            };
            string path = Writable("localFileListVersion.bytes");
            // The round trip must keep every key with its version and group.
            UpdateManager.SaveLocalVersionFile(path, entries);
            Dictionary<string, FileAssetInfo> loaded;
            Assert.True(UpdateManager.LoadLocalVersionFile(path, out loaded));
            Assert.Equal(entries, loaded);

            // Overwrites the file with six bytes that do not form a valid list. Initialize must
            // end with an empty local map, and the file must then load as empty, so it has been
            // rewritten.
            File.WriteAllBytes(path, new byte[] { 5, 0, 0, 0, 9, (byte)'u' });
            Initialize();
            Assert.Empty(m_manager.m_LocalVersion);
            Assert.True(UpdateManager.LoadLocalVersionFile(path, out loaded));
            Assert.Empty(loaded);
        }
    }
}
