// MD5Manager compares the local and newest manifests; DownloadMgr downloads from a local folder
// standing in for the CDN (retrying, checking md5) and the files are saved and recorded; LuaABLoader
// loads the Lua code bundles so Lua can require from them; MD5File parses and saves manifests.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using LuaInterface;
using Res;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

public class HotUpdateTests : IDisposable
{
    /// <summary>
    /// The Lua state from TestWorld; the require calls in these tests run in it.
    /// </summary>
    readonly LuaState _lua = TestWorld.Lua;
    readonly string _root = TestWorld.NewTempDir();
    /// <summary>
    /// Field initializers run before the constructor body. So these hold the md5 paths, flags and
    /// retry count as they were before this test changes anything, and Dispose writes them back.
    /// </summary>
    readonly string[] _md5Paths = { GameStart.LocalMD5ZipFilePath, GameStart.ServerMD5ZipFilePath, GameStart.LocalMD5FilePath, GameStart.ServerMD5FilePath };
    readonly bool _beZip = LuaFileUtils.Instance.beZip, _openHotUpdate = ResStandardLoader.openHotUpdate;
    readonly int _retries = DownloadMgr.MAX_RETRY_COUNT;
    /// <summary>
    /// A local folder stands in for the CDN. Each test puts a file under the subfolder named by the
    /// version its newest manifest line gives, e.g. version 2 under Cdn + "2/".
    /// </summary>
    string Cdn { get { return _root + "/cdn/"; } }

    public HotUpdateTests()
    {
        TestWorld.UseFolders(_root, RuntimePlatform.WindowsPlayer, false);
        AppUrls.releaseVersionCdnPath = "file://" + Cdn;
        AppUrls.InitVersionCdnPath();
    }

    public void Dispose()
    {
        // Cleared while the md5 paths still point into the temp folder, so a save it starts writes
        // there.
        MD5Manager.instance.ClearInstance();
        GameStart.LocalMD5ZipFilePath = _md5Paths[0];
        GameStart.ServerMD5ZipFilePath = _md5Paths[1];
        GameStart.LocalMD5FilePath = _md5Paths[2];
        GameStart.ServerMD5FilePath = _md5Paths[3];
        LuaFileUtils.Instance.beZip = _beZip;
        ResStandardLoader.openHotUpdate = _openHotUpdate;
        DownloadMgr.MAX_RETRY_COUNT = _retries;
        TestWorld.UseEditorFolders();
    }

    /// <summary>Runs frames until the condition holds (at most about two seconds).</summary>
    internal static bool Eventually(Func<bool> condition)
    {
        // 400 rounds of one frame plus a 5 ms sleep give about two seconds. The condition is
        // tested once more after the loop, so one that becomes true on the last frame still
        // passes.
        for (int i = 0; i < 400 && !condition(); i++)
        {
            StubPlayer.RunFrame();
            System.Threading.Thread.Sleep(5);
        }
        return condition();
    }

    // The manifests as the launch flow leaves them (zips under the hot update folder), read by MD5Manager.Init.
    void InitManifests(string local, string newest)
    {
        string hot = AppUrls.hotUpdateFilePath;
        // All four manifest paths, the zips and the extracted md5.txt files alike, move under the
        // hot update folder, away from the shared ones.
        GameStart.LocalMD5ZipFilePath = hot + "md5/local_md5.zip";
        GameStart.ServerMD5ZipFilePath = hot + "md5/newest_md5.zip";
        GameStart.LocalMD5FilePath = hot + "md5/local/md5.txt";
        GameStart.ServerMD5FilePath = hot + "md5/newest/md5.txt";
        // Each manifest is zipped as a single md5.txt entry holding lines of
        // path,md5,version,length.
        DeviceFlowTests.Write(GameStart.LocalMD5ZipFilePath, DeviceFlowTests.Zip("md5.txt", local));
        DeviceFlowTests.Write(GameStart.ServerMD5ZipFilePath, DeviceFlowTests.Zip("md5.txt", newest));
        // Init is an IEnumerator. Draining MoveNext runs it to its end on this thread without
        // frames, and whatever it yields is ignored.
        IEnumerator init = MD5Manager.Init(null, false, false, false, "", null);
        while (init.MoveNext()) { }
    }

    [Fact]
    public void TheChangedLuaBundleIsDownloadedAndRecordedAndLuaRequiresFromBothBundles()
    {
        string prefix = GameStart.luaBundleNameArchPrefix;
        byte[] kept = DeviceFlowTests.LuaBundle("KeptCode/Kept.lua", "return 'kept'");
        byte[] oldCode = DeviceFlowTests.LuaBundle("HotCode/Changed.lua", "return 'old'");
        byte[] newCode = DeviceFlowTests.LuaBundle("HotCode/Changed.lua", "return 'new'");
        DeviceFlowTests.Write(Application.streamingAssetsPath + "/" + prefix + "keptcode.u", kept);
        DeviceFlowTests.Write(Application.streamingAssetsPath + "/" + prefix + "hotcode.u", oldCode);
        DeviceFlowTests.Write(Cdn + "2/" + prefix + "hotcode.u", newCode);
        // The kept bundle has the same line in both manifests. Only the hotcode bundle differs,
        // going from version 1 to version 2, so only it is fetched from Cdn + "2/".
        string keptLine = DeviceFlowTests.Line(prefix + "keptcode.u", kept, 1);
        InitManifests(keptLine + DeviceFlowTests.Line(prefix + "hotcode.u", oldCode, 1),
            keptLine + DeviceFlowTests.Line(prefix + "hotcode.u", newCode, 2));

        bool done = false;
        // The loader reports completion through the callback; Eventually runs frames until that
        // callback has fired.
        new LuaABLoader(() => done = true).Start();
        Assert.True(Eventually(() => done));

        Assert.Equal(newCode, File.ReadAllBytes(AppUrls.hotUpdateFilePath + prefix + "hotcode.u"));
        // Null means the manifest now records the downloaded copy as current.
        Assert.Null(MD5Manager.instance.isNeedUpdateByPath(prefix + "hotcode.u"));
        // HotCode.Changed must come from the downloaded bundle and KeptCode.Kept from the one
        // still in streaming assets, giving new,kept.
        _lua.DoString("HOT_RESULT = require('HotCode.Changed') .. ',' .. require('KeptCode.Kept')");
        Assert.Equal("new,kept", _lua["HOT_RESULT"]);
        MD5Manager.instance.ClearInstance(); // saves the local records now, unless a save is under way
        Assert.True(Eventually(() => File.ReadAllText(GameStart.LocalMD5FilePath).Contains(DeviceFlowTests.Line(prefix + "hotcode.u", newCode, 2))));
    }

    [Fact]
    public void ABundleWithANewerVersionIsDownloadedSavedAndLoadedFromTheSavedCopy()
    {
        byte[] oldPanel = DeviceFlowTests.Zip("assets/hotpanel.txt", "OLD");
        byte[] newPanel = DeviceFlowTests.Zip("assets/hotpanel.txt", "NEW");
        DeviceFlowTests.Write(Application.streamingAssetsPath + "/ui/prefab/hotpanel.u", oldPanel);
        DeviceFlowTests.Write(Cdn + "3/ui/prefab/hotpanel.u", newPanel);
        InitManifests(DeviceFlowTests.Line("ui/prefab/hotpanel.u", oldPanel, 1), DeviceFlowTests.Line("ui/prefab/hotpanel.u", newPanel, 3));
        // With hot update on, loading checks the bundle against the manifests and fetches version
        // 3 first. The load path leaves out the .u that the files carry.
        ResStandardLoader.openHotUpdate = true;

        ResItem loaded = null;
        ResManager.instance.Load("ui/prefab/hotpanel", ResType.UI, ResFormat.SINGLE_ASSET, it => loaded = it);
        Assert.True(Eventually(() => loaded != null));
        Assert.Equal("NEW", loaded.GetAsset<TextAsset>().text);
        Assert.Equal(newPanel, File.ReadAllBytes(AppUrls.hotUpdateFilePath + "ui/prefab/hotpanel.u"));
        Assert.Null(MD5Manager.instance.isNeedUpdateByPath("ui/prefab/hotpanel.u"));
    }

    [Fact]
    public void ADownloadWhoseMd5DoesNotMatchIsTriedAgainThenFails()
    {
        // With a count of one, the task is tried again once before it is given up.
        DownloadMgr.MAX_RETRY_COUNT = 1;
        DeviceFlowTests.Write(Cdn + "1/wrong.u", new byte[] { 1, 2, 3 });
        bool finished = false;
        UnityWebRequest result = null;
        DownloadMgr.Instance.AddWebTask("file://" + Cdn + "1/wrong.u", "wrong.u", "00000000000000000000000000000000",
            DownLoadContentType.DLCT_Get, (path, request) => { finished = true; result = request; }, null);
        // AddWebTask only queues the task; this call starts it.
        DownloadMgr.Instance.CheckDownLoadList();
        Assert.True(Eventually(() => finished));
        // A null request in the callback is how the failed download is reported.
        Assert.Null(result);
    }

    [Fact]
    public void AManifestIsParsedAndSavedBackOnAWorkerThread()
    {
        string path = _root + "/md5.txt";
        // Three lines: badline has no commas and is dropped, and b.u,m2 lacks version and length.
        // So md5Count is 2, and the save later writes that entry as b.u,m2,0,0.
        File.WriteAllText(path, "a.u,m1,1,10\nbadline\nb.u,m2\n");
        var file = new MD5File();
        file.Load(path);
        Assert.Equal(2, file.md5Count);
        file.SetMD5("c.u", "m3", 3, 30);
        // As if the last save were more than 10 s ago: TrySaveFile saves at once, off the main thread.
        typeof(MD5File).GetField("_lastSaveTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(file, -10f);
        file.TrySaveFile();
        Assert.True(Eventually(() => File.ReadAllText(path).EndsWith("c.u,m3,3,30\n")));
        // After the save the bad line is gone, the kept entries stay in their order and the new
        // one is appended.
        Assert.Equal("a.u,m1,1,10\nb.u,m2,0,0\nc.u,m3,3,30\n", File.ReadAllText(path));
    }
}
