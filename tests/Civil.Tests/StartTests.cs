// Tests of the start: the hot update against the web stand-in's files, and the stage chain.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// Each test builds its own GameObjects, temp folders and StandIn with a files folder, and
    /// disposes the StandIn through using.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// A stage of the start that completes at once, or never (a stage whose work fails).
        /// </summary>
        class Stage : MonoProcessBase
        {
            /// <summary>
            /// Static, so all three stages write to one list in the order they run. The test clears
            /// it before each chain.
            /// </summary>
            public static List<string> Log = new List<string>();
            /// <summary>
            /// When set, the stage starts but never calls CompleteProcess, so the chain stays
            /// waiting on it.
            /// </summary>
            public bool fails;

            protected override void onStartProcess()
            {
                Log.Add("start " + name);
                if (!fails)
                {
                    // Completing inside onStartProcess makes the whole chain run within
                    // StartProcess without any frames. That is why done is checked right after
                    // StartProcess.
                    CompleteProcess();
                }
            }

            protected override void onCompleteProcess()
            {
                Log.Add("complete " + name);
            }
        }

        [Fact]
        public void StagesRunInOrderAndAStageThatFailsStopsTheChain()
        {
            Stage.Log.Clear();
            Stage[] stages = new Stage[3];
            for (int i = 0; i < stages.Length; i++)
            {
                // The GameObject's name is what the log records: stage0, stage1, stage2.
                stages[i] = new GameObject("stage" + i).AddComponent<Stage>();
                if (i > 0)
                {
                    // Each stage becomes the child of the one before it, making the chain run 0,
                    // then 1, then 2.
                    stages[i - 1].AddChild(stages[i]);
                }
            }
            bool done = false;
            // Only the last stage's completion sets done.
            stages[2].OnCompleteAction += () => done = true;
            stages[0].StartProcess();
            Assert.True(done);
            Assert.Equal(new[] { "start stage0", "complete stage0", "start stage1", "complete stage1", "start stage2", "complete stage2" }, Stage.Log);

            Stage.Log.Clear();
            done = false;
            // The same objects run again with stage 1 failing. The log stops at stage 1's start,
            // and stage 2 never starts.
            stages[1].fails = true;
            stages[0].StartProcess();
            Assert.False(done);
            Assert.Equal(new[] { "start stage0", "complete stage0", "start stage1" }, Stage.Log);
            foreach (Stage stage in stages)
            {
                // Removes the stages after the second run so later tests don't find them in the
                // scene.
                UnityEngine.Object.Destroy(stage.gameObject);
            }
        }

        [Fact]
        public void ALaunchReplyThatDoesNotParseIsRetriedThenTheUserIsAskedToRetry()
        {
            string files = NewFolder();
            // gameinfo holds HTML, not a launch reply, so every fetch of it fails to parse.
            File.WriteAllText(Path.Combine(files, "gameinfo"), "<html>busy</html>");
            using (StandIn server = new StandIn(new Settings { Port = 0, HttpPort = 0, FilesFolder = files }))
            {
                // A set loadingAlert means an earlier test already ran Initialize, so it runs only
                // once.
                if (ApplicationGlobal.loadingAlert == null)
                {
                    ApplicationGlobal.Initialize();
                }
                SingletonMono<SDKClass>.GetInstance();
                // A few frames let the new SDKClass start before OnCDN points it at the server's
                // gameinfo.
                EngineLoop.RunFrames(5);
                SingletonMono<SDKClass>.Instance.OnCDN(server.Sdk.Url + "files/gameinfo");
                LaunchRequest launch = new GameObject("launch").AddComponent<LaunchRequest>();
                bool done = false;
                launch.OnCompleteAction += () => done = true;
                launch.StartProcess();

                // Three retries, then the loading alert asks; the stage never completes.
                UILabel content = ApplicationGlobal.loadingAlert.transform.Find("TipMessageAlertTip/Content_Label").GetComponent<UILabel>();
                // Waits up to 15 for the alert's label to show the busy-retry text and be active,
                // which comes after the three retries.
                Assert.True(EngineLoop.Run(() => content.text == LS.StrFromXml("login_networkbusy_retry") && content.gameObject.activeInHierarchy, 15));
                Assert.False(done);
                // The launch is destroyed so it does not keep running after the test.
                UnityEngine.Object.Destroy(launch.gameObject);
            }
        }

        static string NewFolder()
        {
            // A new folder for each call, named with 32 hex digits, so runs don't share files.
            string dir = Path.Combine(Path.GetTempPath(), "civil-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string Manifest(string version, string luaMd5, long luaSize)
        {
            // Two assets: Config with fixed md5 c0 and size 10, and LuaScripts with the md5 and
            // size given. Only the version and LuaScripts change between calls.
            return "{\"version\":\"" + version + "\",\"packageVersion\":\"1.0.0\",\"assets\":{"
                + "\"Config\":{\"md5\":\"c0\",\"size\":10},"
                + "\"LuaScripts\":{\"md5\":\"" + luaMd5 + "\",\"size\":" + luaSize + "}}}";
        }

        /// <summary>
        /// Runs the hot update to its end; returns the events it raised.
        /// </summary>
        static List<AssetEventCode> Update(string remoteUrl, string packageManifest, string storage)
        {
            List<AssetEventCode> events = new List<AssetEventCode>();
            // Records every event code in the order it is raised.
            AssetResultHandler.AssetResultCallback callback = (am, code, item, message) =>
            {
                events.Add(code);
                // What ResourceProgress does on a local network: allow the update at once.
                if (code == AssetEventCode.aecUpdateProgression)
                {
                    AssetStatusManager.Instance.UpdateState = AssetState.asAllowUpdate;
                }
            };
            AssetResultHandler.Instance.AddCallback(callback);
            // Compares the remote manifest under remoteUrl with the local package manifest, and
            // writes fetched assets under storage.
            AssetStatusManager.Instance.Initialize(remoteUrl, packageManifest, storage);
            // Stops at the first end event: finished, failure, or a manifest that could not be
            // downloaded. After 10 the list is returned as it stands.
            EngineLoop.Run(() => events.Contains(AssetEventCode.aecUpdateFinished) || events.Contains(AssetEventCode.aecUpdateFailure)
                || events.Contains(AssetEventCode.aecErrorDownloadManifest), 10);
            return events;
        }

        [Fact]
        public void HotUpdateFetchesOnlyTheAssetsWhoseMd5Changed()
        {
            string dir = NewFolder();
            string files = Path.Combine(dir, "files");
            string storage = Path.Combine(dir, "data");
            string lua = Path.Combine(dir, "lua");
            Directory.CreateDirectory(files);
            Directory.CreateDirectory(Path.Combine(lua, "module"));
            File.WriteAllText(Path.Combine(lua, "module", "hello.lua"), "return 'hello'");
            // The archive holds module/hello.lua, so unpacking it under storage/LuaScripts gives
            // the path checked later.
            ZipFile.CreateFromDirectory(lua, Path.Combine(files, "LuaScripts.zip"));
            byte[] zip = File.ReadAllBytes(Path.Combine(files, "LuaScripts.zip"));
            // The lowercase hex md5 of the archive's bytes, which the second remote manifest gives
            // for LuaScripts.
            string md5 = Convert.ToHexString(MD5.HashData(zip)).ToLowerInvariant();
            string package = Path.Combine(dir, "project.manifest");
            // The local manifest is version 1.0.0 with LuaScripts md5 l0, and the first remote
            // manifest matches it.
            File.WriteAllText(package, Manifest("1.0.0", "l0", 10));

            using (StandIn server = new StandIn(new Settings { Port = 0, HttpPort = 0, FilesFolder = files }))
            {
                string url = server.Sdk.Url + "files/";

                // The same manifest remotely: nothing to fetch.
                File.WriteAllText(Path.Combine(files, "project.manifest"), Manifest("1.0.0", "l0", 10));
                Assert.Equal(new[] { AssetEventCode.aecUpdateProgression, AssetEventCode.aecAlreadyUpToDate, AssetEventCode.aecUpdateFinished },
                    Update(url, package, storage));
                // Already up to date, so no LuaScripts folder is created.
                Assert.False(Directory.Exists(Path.Combine(storage, "LuaScripts")));

                // LuaScripts changed: its archive is fetched and unpacked, Config is left alone,
                // and the remote manifest becomes the local one.
                File.WriteAllText(Path.Combine(files, "project.manifest"), Manifest("1.0.1", md5, zip.Length));
                Assert.Equal(new[] { AssetEventCode.aecUpdateProgression, AssetEventCode.aecAssetUpdated, AssetEventCode.aecUpdateFinished },
                    Update(url, package, storage));
                Assert.Equal("return 'hello'", File.ReadAllText(Path.Combine(storage, "LuaScripts", "module", "hello.lua")));
                // Config's md5 is c0 in both manifests, so Config is not fetched.
                Assert.False(Directory.Exists(Path.Combine(storage, "Config")));
                Assert.Equal("1.0.1", AssetStatusManager.Instance.localConfProject.version);

                // An archive that does not match its md5 is refused and the update fails.
                File.WriteAllText(Path.Combine(files, "project.manifest"), Manifest("1.0.2", "0123456789abcdef0123456789abcdef", zip.Length));
                List<AssetEventCode> failed = Update(url, package, storage);
                Assert.Contains(AssetEventCode.aecErrorUpdating, failed);
                // The failure is the last event, and the local manifest stays at 1.0.1.
                Assert.Equal(AssetEventCode.aecUpdateFailure, failed[failed.Count - 1]);
                Assert.Equal("1.0.1", AssetStatusManager.Instance.localConfProject.version);
            }
        }
    }
}
