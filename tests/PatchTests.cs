using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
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
    // stand-in built under Assets/StreamingAssets, but a path set in `answers` gets that text (null: 404).
    static readonly ConcurrentDictionary<string, string> answers = new ConcurrentDictionary<string, string>();
    static readonly ConcurrentDictionary<string, int> asked = new ConcurrentDictionary<string, int>();

    static HttpListener Serve(string folder)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8080/asset/");
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = await listener.GetContextAsync(); } catch (Exception) { return; }
                var path = c.Request.Url.AbsolutePath.Substring("/asset/".Length);
                asked.AddOrUpdate(path, 1, (_, n) => n + 1);
                var file = Path.Combine(folder, path);
                var body = answers.TryGetValue(path, out var text) ? text == null ? null : Encoding.ASCII.GetBytes(text)
                    : File.Exists(file) ? File.ReadAllBytes(file) : null;
                c.Response.StatusCode = body == null ? 404 : 200;
                if (body != null) c.Response.OutputStream.Write(body);
                c.Response.Close();
            }
        });
        return listener;
    }

    static bool Run(Func<bool> until) => StandInEngine.RunUntil(() => { Thread.Sleep(1); return until(); }, 3000);

    static BRASANOMain Launch() => new GameObject("BRASANOMain").AddComponent<BRASANOMain>();

    [Fact]
    public void TooOldAppStopsBeforeTheManifestMissingFirstBundleFailsAfterItsRetriesAndAStaleInAppBundleIsDownloadedAndCached()
    {
        var root = StandInEngine.ProjectRoot;
        var build = Process.Start(new ProcessStartInfo("python3", "stubs/Server/patch_server.py --build-only") { WorkingDirectory = root });
        build.WaitForExit();
        Assert.Equal(0, build.ExitCode);

        // A fresh AssetRequests as the engine makes it at start ([RuntimeInitializeOnLoadMethod]), reading
        // the in-app list just built; the one other tests share comes back at the end.
        var instance = typeof(AssetRequests).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
        var shared = instance.GetValue(null);
        instance.SetValue(null, null);
        Resources.UnloadAsset(Resources.Load<AssetBundleInApp>(AssetBundleInApp.ResourceLoadPath));
        StandInEngine.Init();
        typeof(AssetRequests).GetMethod("InitLoad", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        if (GameObject.Find("UIPerformanceManager") == null) UIPerformanceManager.Init();
        var writing = Caching.currentCacheForWriting;

        // The app ships an older copy of form.ab than the server's.
        var inApp = Resources.Load<AssetBundleInApp>(AssetBundleInApp.ResourceLoadPath).GetData("form.ab");
        var hash = inApp.hash;
        inApp.hash = new Hash128(1, 2, 3, 4).ToString();
        Caching.ClearAllCachedVersions("form.ab");

        var server = Serve(Path.Combine(root, "Assets/StreamingAssets"));
        var main = Launch();
        Transform wnd = null;
        bool Shows(AssetRequestStatus state) => AssetRequests.PatchState == state && (wnd = GameObject.Find("WndForm_Patch_Loading")?.transform) != null;
        string Content() => wnd.Find("SystemContent").GetComponent<UnityEngine.UI.Text>().text;
        try
        {
            // The version file asks for app version 1 (this app is 0): the first bundle comes, then the
            // patch stops before the manifests with the store prompt.
            answers["Windows.mab/Version.txt"] = "1 0 1";
            Assert.True(Run(() => Shows(AssetRequestStatus.AppVersionLowNeedUpdate)));
            StandInEngine.RunFrame();
            Assert.Equal(FormSystem.GetString(1000509), Content());
            Assert.False(wnd.Find("Cancel").gameObject.activeSelf);
            Assert.Equal(1, asked["Windows.mab/firstbundle.ab"]);
            Assert.False(asked.ContainsKey("Windows.mab/res.mab/res.mab"));

            // Started again with the app current, but the server lacks the first bundle: RetryCount (3)
            // retries after the first try, then FirstBundleFailed and the retry prompt.
            answers.Clear();
            asked.Clear();
            answers["Windows.mab/firstbundle.ab"] = null;
            UnityEngine.Object.DestroyImmediate(main.gameObject);
            main = Launch();
            Assert.True(Run(() => Shows(AssetRequestStatus.FirstBundleFailed)));
            StandInEngine.RunFrame();
            Assert.Equal(FormSystem.GetString(1000103), Content());
            Assert.Equal(4, asked["Windows.mab/firstbundle.ab"]);
            Assert.False(asked.ContainsKey("Windows.mab/res.mab/res.mab"));

            // The server has it again and the player confirms: the manifest's form.ab differs from the
            // in-app copy, so its size is asked for, then it is downloaded once, cached, and the patch ends.
            answers.Clear();
            asked.Clear();
            UITests.Click(wnd.Find("Confirm").GetComponent<UIButtonCustom>());
            Assert.True(Run(() => wnd.Find("Cancel").gameObject.activeSelf));
            Assert.Equal((ulong)new FileInfo(Path.Combine(root, "Assets/StreamingAssets/Windows.mab/res.mab/form.ab")).Length, AssetRequests.GetNeedDownloadSize());
            Assert.False(asked.ContainsKey("Windows.mab/res.mab/form.ab"));

            var patch = UnityEngine.Object.FindObjectOfType<PatchSystem>();
            UITests.Click(wnd.Find("Confirm").GetComponent<UIButtonCustom>());
            Assert.True(Run(() => patch.NowPatchState.Result == PatchResult.SUCESS_FINAL));
            Assert.Equal(1, asked["Windows.mab/res.mab/form.ab"]);
            Assert.Single(asked, a => a.Key.EndsWith(".ab") && a.Key.Contains("res.mab/"));
            Assert.True(Caching.IsVersionCached(new CachedAssetBundle("form.ab", Hash128.Parse(hash))));
            Assert.Equal(0ul, AssetRequests.GetNeedDownloadSize());
        }
        finally
        {
            server.Close();
            answers.Clear();
            asked.Clear();
            UnityEngine.Object.DestroyImmediate(main.gameObject);
            ClientSystemBase.ReleaseClientSystem();
            inApp.hash = hash;
            Caching.ClearAllCachedVersions("form.ab");
            Caching.currentCacheForWriting = writing;
            LoadProfiles.UpdateVersionTxt("0 0 0");
            UnityEngine.Object.DestroyImmediate(((Component)instance.GetValue(null)).gameObject);
            instance.SetValue(null, shared);
        }
    }
}
