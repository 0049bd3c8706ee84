using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AssetLoader;
using UIFramework;
using UnityEngine;
using Xunit;

public class PatchTests
{
    // The patch server on 127.0.0.1:8080 (LoadProfiles' server): it serves the files the patch server
    // stand-in built under Assets/StreamingAssets, but a path set in `answers` gets that text (null: 404). Under
    // /review/ it serves the same files as a second server (asked for as "review/<path>").
    static readonly ConcurrentDictionary<string, string> answers = new ConcurrentDictionary<string, string>();
    internal static readonly ConcurrentDictionary<string, int> asked = new ConcurrentDictionary<string, int>();

    static HttpListener Serve(string folder)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8080/asset/");
        listener.Prefixes.Add("http://127.0.0.1:8080/review/");
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = await listener.GetContextAsync(); } catch (Exception) { return; }
                var path = c.Request.Url.AbsolutePath.Substring(1);
                path = path.Substring(path.StartsWith("asset/") ? "asset/".Length : 0);
                asked.AddOrUpdate(path, 1, (_, n) => n + 1);
                var file = Path.Combine(folder, path.Substring(path.StartsWith("review/") ? "review/".Length : 0));
                var body = answers.TryGetValue(path, out var text) ? text == null ? null : Encoding.ASCII.GetBytes(text)
                    : File.Exists(file) ? File.ReadAllBytes(file) : null;
                c.Response.StatusCode = body == null ? 404 : 200;
                if (body != null) c.Response.OutputStream.Write(body);
                c.Response.Close();
            }
        });
        return listener;
    }

    internal static bool Run(Func<bool> until) => StandInEngine.RunUntil(() => { Thread.Sleep(1); return until(); }, 3000);

    // What a patch test starts from: the bundles the patch server stand-in builds, a fresh AssetRequests as the
    // engine makes it at start ([RuntimeInitializeOnLoadMethod]) reading the in-app list just built, an older
    // in-app copy of form.ab than the server's, and the server; Dispose puts back the AssetRequests other tests share.
    internal sealed class PatchRun : IDisposable
    {
        public readonly string Root = StandInEngine.ProjectRoot;
        public readonly string Hash;
        public BRASANOMain Main;
        public Transform Wnd;
        readonly FieldInfo _instance = typeof(AssetRequests).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
        readonly object _shared;
        readonly AssetBundleInApp.AssetBundleData _inApp;
        readonly Cache _writing;
        readonly HttpListener _server;

        public PatchRun()
        {
            var build = Process.Start(new ProcessStartInfo("python3", "stubs/Server/patch_server.py --build-only") { WorkingDirectory = Root });
            build.WaitForExit();
            Assert.Equal(0, build.ExitCode);

            _shared = _instance.GetValue(null);
            _instance.SetValue(null, null);
            Resources.UnloadAsset(Resources.Load<AssetBundleInApp>(AssetBundleInApp.ResourceLoadPath));
            StandInEngine.Init();
            typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            if (GameObject.Find("UIPerformanceManager") == null) UIPerformanceManager.Init();
            _writing = Caching.currentCacheForWriting;

            _inApp = Resources.Load<AssetBundleInApp>(AssetBundleInApp.ResourceLoadPath).GetData("form.ab");
            Hash = _inApp.hash;
            _inApp.hash = new Hash128(1, 2, 3, 4).ToString();
            Caching.ClearAllCachedVersions("form.ab");
            _server = Serve(Path.Combine(Root, "Assets/StreamingAssets"));
        }

        public void Launch()
        {
            if (Main != null) UnityEngine.Object.DestroyImmediate(Main.gameObject);
            Main = new GameObject("BRASANOMain").AddComponent<BRASANOMain>();
        }

        public bool Shows(AssetRequestStatus state) => AssetRequests.PatchState == state && (Wnd = GameObject.Find("WndForm_Patch_Loading")?.transform) != null;

        // The download prompt is up: the patch has noted the size to download and waits for the player.
        public bool AsksToDownload() => Shows(AssetRequestStatus.Idle) && UnityEngine.Object.FindObjectOfType<PatchSystem>()?.NowPatchState.Result == PatchResult.PATCH_SERVER_CANT_REACHABLE;

        public string Content() => Wnd.Find("SystemContent").GetComponent<UnityEngine.UI.Text>().text;

        public void Click(string button) => UITests.Click(Wnd.Find(button).GetComponent<UIButtonCustom>());

        public void Dispose()
        {
            _server.Close();
            answers.Clear();
            asked.Clear();
            if (Main != null) UnityEngine.Object.DestroyImmediate(Main.gameObject);
            ClientSystemBase.ReleaseClientSystem();
            // the start's count of singletons to load goes with it: a later city camera would take them as loaded
            typeof(SingletonBase).GetField("_totalInitCount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
            _inApp.hash = Hash;
            Caching.ClearAllCachedVersions("form.ab");
            Caching.currentCacheForWriting = _writing;
            LoadProfiles.UpdateVersionTxt("0 0 0");
            UnityEngine.Object.DestroyImmediate(((Component)_instance.GetValue(null)).gameObject);
            _instance.SetValue(null, _shared);
        }
    }

    [Fact]
    public void TooOldAppStopsBeforeTheManifestMissingFirstBundleFailsAfterItsRetriesAndAStaleInAppBundleIsDownloadedAndCached()
    {
        using var run = new PatchRun();
        // The version file asks for app version 1 (this app is 0): the first bundle comes, then the
        // patch stops before the manifests with the store prompt.
        answers["Windows.mab/Version.txt"] = "1 0 1";
        run.Launch();
        Assert.True(Run(() => run.Shows(AssetRequestStatus.AppVersionLowNeedUpdate)));
        StandInEngine.RunFrame();
        Assert.Equal(FormSystem.GetString(1000509), run.Content());
        Assert.False(run.Wnd.Find("Cancel").gameObject.activeSelf);
        Assert.Equal(1, asked["Windows.mab/firstbundle.ab"]);
        Assert.False(asked.ContainsKey("Windows.mab/res.mab/res.mab"));

        // Started again with the app current, but the server lacks the first bundle: RetryCount (3)
        // retries after the first try, then FirstBundleFailed and the retry prompt.
        answers.Clear();
        asked.Clear();
        answers["Windows.mab/firstbundle.ab"] = null;
        run.Launch();
        Assert.True(Run(() => run.Shows(AssetRequestStatus.FirstBundleFailed)));
        StandInEngine.RunFrame();
        Assert.Equal(FormSystem.GetString(1000103), run.Content());
        Assert.Equal(4, asked["Windows.mab/firstbundle.ab"]);
        Assert.False(asked.ContainsKey("Windows.mab/res.mab/res.mab"));

        // The server has it again and the player confirms: the manifest's form.ab differs from the
        // in-app copy, so its size is asked for, then it is downloaded once, cached, and the patch ends.
        answers.Clear();
        asked.Clear();
        run.Click("Confirm");
        Assert.True(Run(() => run.Wnd.Find("Cancel").gameObject.activeSelf));
        Assert.Equal((ulong)new FileInfo(Path.Combine(run.Root, "Assets/StreamingAssets/Windows.mab/res.mab/form.ab")).Length, AssetRequests.GetNeedDownloadSize());
        Assert.False(asked.ContainsKey("Windows.mab/res.mab/form.ab"));

        var patch = UnityEngine.Object.FindObjectOfType<PatchSystem>();
        run.Click("Confirm");
        Assert.True(Run(() => patch.NowPatchState.Result == PatchResult.SUCESS_FINAL));
        Assert.Equal(1, asked["Windows.mab/res.mab/form.ab"]);
        Assert.Single(asked, a => a.Key.EndsWith(".ab") && a.Key.Contains("res.mab/"));
        Assert.True(Caching.IsVersionCached(new CachedAssetBundle("form.ab", Hash128.Parse(run.Hash))));
        Assert.Equal(0ul, AssetRequests.GetNeedDownloadSize());
    }

    [Fact]
    public void AMissingVersionFileKeepsTheServerAFailingBundleIsRetriedAndAfterTenFailedRoundsConfirmResumes()
    {
        using var run = new PatchRun();
        // No version file: RetryCount (3) tries, then the patch goes on with the server it has.
        answers["Windows.mab/Version.txt"] = null;
        run.Launch();
        Assert.True(Run(() => run.AsksToDownload()));
        Assert.Equal(3, asked["Windows.mab/Version.txt"]);
        Assert.Equal(1, asked["Windows.mab/firstbundle.ab"]);

        // The stale bundle can't be had: each round tries it LoadProfiles.RetryCount (5) times and fails the
        // whole download; nine failed rounds start again at once, the tenth asks the player.
        answers["Windows.mab/res.mab/form.ab"] = null;
        var patch = UnityEngine.Object.FindObjectOfType<PatchSystem>();
        run.Click("Confirm");
        Assert.True(Run(() => run.Shows(AssetRequestStatus.PatchAllFailed) && run.Content() == FormSystem.GetString(1000103)));
        StandInEngine.RunFrames(30);
        Assert.Equal(50, asked["Windows.mab/res.mab/form.ab"]);
        Assert.False(run.Wnd.Find("Cancel").gameObject.activeSelf);
        Assert.NotEqual(PatchResult.SUCESS_FINAL, patch.NowPatchState.Result);

        // The server has it again and the player confirms: one more round downloads and caches it.
        answers.Clear();
        asked.Clear();
        run.Click("Confirm");
        Assert.True(Run(() => patch.NowPatchState.Result == PatchResult.SUCESS_FINAL));
        Assert.Equal(1, asked["Windows.mab/res.mab/form.ab"]);
        Assert.True(Caching.IsVersionCached(new CachedAssetBundle("form.ab", Hash128.Parse(run.Hash))));
    }

    [Fact]
    public void AnUnreadableVersionFileIsTriedAgainAndAReviewBuildTakesItsBundlesFromTheReviewServer()
    {
        using var run = new PatchRun();
        // A second patch server in the profile, for builds under review.
        var profiles = AssetRequests.LoadProfiles;
        var servers = (System.Collections.Generic.List<PatchServerProfiles>)typeof(LoadProfiles).GetField("_patchServerLists", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(profiles);
        servers.Add(new PatchServerProfiles { PatchServerName = "review", URL = "http://127.0.0.1:8080/review" });
        try
        {
            // Two fields only: RetryCount (3) tries, then the first bundle comes from the server the profile names.
            answers["Windows.mab/Version.txt"] = "0 1";
            run.Launch();
            Assert.True(Run(() => run.AsksToDownload()));
            Assert.Equal(3, asked["Windows.mab/Version.txt"]);
            Assert.Equal(1, asked["Windows.mab/firstbundle.ab"]);

            // This app (version 0) is at the review version 0: server 1 serves the first bundle, the manifests and the
            // bundles to download; the version file still comes from the first.
            answers["Windows.mab/Version.txt"] = "0 1 0";
            asked.Clear();
            run.Launch();
            Assert.True(Run(() => asked.ContainsKey("review/Windows.mab/res.mab/res.mab") && run.AsksToDownload()));
            Assert.Equal(new[] { "Windows.mab/Version.txt", "review/Windows.mab/firstbundle.ab", "review/Windows.mab/res.mab/res.mab" }, asked.Keys.OrderBy(k => k.Length));
            var patch = UnityEngine.Object.FindObjectOfType<PatchSystem>();
            run.Click("Confirm");
            Assert.True(Run(() => patch.NowPatchState.Result == PatchResult.SUCESS_FINAL));
            Assert.Equal(1, asked["review/Windows.mab/res.mab/form.ab"]);
        }
        finally
        {
            servers.RemoveAt(1);
            typeof(LoadProfiles).GetField("_useSubServerIndex", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(profiles, false);
        }
    }
}
