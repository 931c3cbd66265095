// Device flow (PlatformLaunch_App): a local folder stands in for the CDN; the newer manifest and
// the changed Lua code bundle are downloaded and recorded, and Main comes from the downloaded bundle.
// The WebGL start (PlatformLaunch_WebGL) loads the manifest and every bundle from such a CDN.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

public class DeviceFlowTests
{
    internal static byte[] Zip(params string[] nameText)
    {
        using (var ms = new MemoryStream())
        {
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                for (int i = 0; i < nameText.Length; i += 2)
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(nameText[i]).Open())) writer.Write(nameText[i + 1]);
                }
            }
            return ms.ToArray();
        }
    }

    // A Lua code bundle: its LuaScriptsAsset holds one script.
    internal static byte[] LuaBundle(string script, string source)
    {
        return Zip("code.asset", "{\"exportScriptsPath\":[\"" + script + "\"],\"exportScriptsContent\":[" + System.Text.Json.JsonSerializer.Serialize(source) + "]}");
    }

    internal static void Write(string path, byte[] bytes)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, bytes);
    }

    static void Write(string path, string text) { Write(path, Encoding.UTF8.GetBytes(text)); }

    internal static string Line(string path, byte[] bytes, int version)
    {
        return path + "," + MD5Util.BuildStringMd5(bytes) + "," + version + "," + bytes.Length + "\n";
    }

    // Starts the game on a folder of its own; the shared editor game's statics are put back at the end.
    static void StartOn(string root, RuntimePlatform platform, Action<LuaState> check)
    {
        Assert.NotNull(TestWorld.Lua);
        var saved = new[] { typeof(GameStart), typeof(LuaModule), typeof(LuaClient), typeof(TcpSocket), typeof(WebSocketClient) }
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
        bool beZip = LuaFileUtils.Instance.beZip;
        var canvases = new HashSet<Canvas>(UnityEngine.Object.FindObjectsOfType<Canvas>(true));
        try
        {
            GameStart.serverRootXML = new CustomXmlDoc();
            LuaModule.OnDestroyAction = null;
            TestWorld.UseFolders(root, platform, false);
            GameStart start = Host.BuildFirstScene();
            Assert.True(Host.RunUntilStarted(3000), "the game did not start on " + platform);

            LuaState lua = LuaModule.OnDestroyAction.GetLuaState();
            check(lua);

            UnityEngine.Object.DestroyImmediate(start.GetComponent<LuaModule>());
            UnityEngine.Object.DestroyImmediate(start.GetComponent<TcpSocket>());
            UnityEngine.Object.DestroyImmediate(start.GetComponent<WebSocketClient>());
            start.enabled = false; // not destroyed: that would close the shared log
            lua.Dispose();
        }
        finally
        {
            foreach (var pair in saved) pair.Key.SetValue(null, pair.Value);
            LuaFileUtils.Instance.beZip = beZip;
            Res.ResManager.instance.ForceReleaseAllAB(); // the bundles and manifest this start loaded
            foreach (Canvas canvas in UnityEngine.Object.FindObjectsOfType<Canvas>(true))
            {
                if (!canvases.Contains(canvas)) UnityEngine.Object.DestroyImmediate(canvas.transform.root.gameObject);
            }
            TestWorld.UseEditorFolders();
        }
    }

    [Fact]
    public void DeviceStartDownloadsTheNewerBundleAndRunsItsMain()
    {
        string root = TestWorld.NewTempDir();
        string sa = root + "/Assets/StreamingAssets/", cdn = "file://" + root + "/cdn/", bundle = GameStart.luaBundleNameArchPrefix + "base.u";
        byte[] oldBase = LuaBundle("Base/Main.lua", "function Main() end");
        byte[] newBase = LuaBundle("Base/Main.lua", "function OnDestroyAction() end function Main(skip) HOT_MAIN = not skip end");
        Write(sa + bundle, oldBase);
        Write(sa + "md5/local_md5.zip", Zip("md5.txt", Line(bundle, oldBase, 1)));
        Write(sa + "md5/newest_md5.zip", Zip("md5.txt", Line(bundle, oldBase, 1)));
        Write(sa + "apk_cfg.xml", "<root><Version md5=\"1\" apk=\"0\" md5url=\"md5/newest_md5.zip\"/><RootCfg url=\"" + root + "/root_cfg.xml\"/></root>");
        Write(root + "/root_cfg.xml", "<root><Version md5=\"2\" pioneerMd5=\"2\" md5url=\"md5/newest_md5.zip\"/><VersionPath url=\"" + cdn + "\" pioneerUrl=\"" + cdn + "\"/></root>");
        Write(root + "/cdn/2/md5/newest_md5.zip", Zip("md5.txt", Line(bundle, newBase, 2)));
        Write(root + "/cdn/2/" + bundle, newBase);
        StartOn(root, RuntimePlatform.Android, lua =>
        {
            Assert.Equal(true, lua["HOT_MAIN"]);
            Assert.Equal(newBase, File.ReadAllBytes(AppUrls.hotUpdateFilePath + bundle));
            MD5Manager.instance.ClearInstance(); // saves the local records now, unless a save is under way
            Assert.True(HotUpdateTests.Eventually(() => File.ReadAllText(GameStart.LocalMD5FilePath).Contains(Line(bundle, newBase, 2))));
        });
    }

    // WebGL: the root config beside Assets names the manifest; it and every bundle come from the CDN by hash.
    [Fact]
    public void WebGLStartLoadsTheManifestAndBundlesFromTheCdn()
    {
        string root = TestWorld.NewTempDir(), cdn = root + "/cdn/StreamingAssets/";
        Write(root + "/root_cfg.xml", "<root><Version manifest=\"manifest\"/><VersionPath url=\"file://" + root + "/cdn/\" pioneerUrl=\"\"/></root>");
        Write(cdn + "manifest.u", Zip("manifest.xml", "<root><item path=\"ui/prefab/hero\" hash=\"h1\"><dep path=\"common/shared\"/></item></root>"));
        Write(cdn + "ui/prefab/hero_h1.u", Zip("assets/hero.txt", "HERO"));
        Write(cdn + "common/shared.u", Zip("assets/shared.txt", "SHARED"));
        // Main loads at once, as a first screen does: the manifest must be there already
        Write(root + "/Assets/Lua/Base/Main.lua", @"function OnDestroyAction() end function Main()
            Res.ResManagerLuaAPI.InitCallback(function(item) LOADED = item end, nil)
            Res.ResManagerLuaAPI.Load('ui/prefab/hero', Res.ResType.UI, Res.ResFormat.SINGLE_ASSET, 0, true, false) end");
        StartOn(root, RuntimePlatform.WebGLPlayer, lua =>
        {
            Assert.True(HotUpdateTests.Eventually(() => lua["LOADED"] != null));
            var item = (Res.ResItem)lua["LOADED"];
            Assert.Equal("HERO", item.GetAsset<TextAsset>().text);
            Assert.Equal(Res.ResItem.State.FINISH_LOAD, Assert.Single(item.depList).state);
            Res.ResManagerLuaAPI.InitCallback(null, null); // drops this start's Lua functions
        });
    }
}
