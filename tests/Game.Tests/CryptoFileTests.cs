// Crypto, files and config: DESUtils, FileUtils, AppUrls and TemplateUtils as Lua calls them;
// Crypto, MD5Util, CustomXmlDoc and ClipResLoadIndexFile as their C# callers do.
using System;
using System.IO;
using System.Linq;
using System.Text;
using LuaInterface;
using UnityEngine;
using Xunit;

public class CryptoFileTests
{
    [Fact]
    public void LuaEncryptsSavesFilesAndBuildsCdnUrls()
    {
        LuaState lua = TestWorld.Lua;
        string path = Path.Combine(TestWorld.NewTempDir(), "sub", "a.txt");
        lua["TEST_PATH"] = path;
        try
        {
            lua.DoString(@"
                local enc = DESUtils.Encrypt('hello world', 'k3y!')
                assert(enc ~= 'hello world')
                RESULT_DES = DESUtils.Decrypt(enc, 'k3y!')
                RESULT_SAVE = FileUtils.SaveFile('saved text', TEST_PATH)
                RESULT_READ = FileUtils.ReadAllString(TEST_PATH)
                RESULT_EXISTS = FileUtils.ExistsFile(TEST_PATH)
                AppUrls.releaseVersionCdnPath = 'http://cdn.test/'
                AppUrls.pioneerVersionCdnPath = 'http://pioneer.test/'
                AppUrls.InitVersionCdnPath()
                RESULT_URL = AppUrls.GetResCdnUrlByVersion('md5/a.zip', 12)
                local dict = TemplateUtils.NewStrStrDict()
                TemplateUtils.DictAdd(dict, 'k', 'v')
                TemplateUtils.DictUpdate(dict, 'k', 'w')
                RESULT_DICT = dict
                RESULT_DUPLICATE = pcall(TemplateUtils.DictAdd, dict, 'k', 'x')");

            Assert.Equal("hello world", lua["RESULT_DES"]);
            Assert.Null(lua["RESULT_SAVE"]);
            Assert.Equal("saved text", lua["RESULT_READ"]);
            Assert.Equal(true, lua["RESULT_EXISTS"]);
            Assert.Equal("http://cdn.test/12/md5/a.zip", lua["RESULT_URL"]);
            Assert.Equal("w", ((System.Collections.Generic.Dictionary<string, string>)lua["RESULT_DICT"])["k"]);
            Assert.Equal(false, lua["RESULT_DUPLICATE"]);
        }
        finally
        {
            TestWorld.ResetAppUrls();
        }
    }

    [Theory]
    [InlineData("key")]       // DES takes exactly 8 key bytes: 4 UTF-16 chars
    [InlineData("longer key")]
    public void DesWithAKeyOfAnotherLengthGivesTheTextBack(string key)
    {
        Assert.Equal("plain", DESUtils.Encrypt("plain", key));
        Assert.Equal("not base64!", DESUtils.Decrypt("not base64!", "k3y!"));
    }

    [Fact]
    public void Rc4MatchesTheKnownVectorAndIsItsOwnInverse()
    {
        byte[] cipher = Crypto.Encrypt_RC4("Key", "Plaintext");
        Assert.Equal("BBF316E8D940AF0AD3", Convert.ToHexString(cipher));
        Assert.Equal("Plaintext", Crypto.Decrypt_RC4("Key", cipher));
        Assert.Equal(cipher, Crypto.DecodeBase64(Crypto.EncodeBase64(cipher)));
    }

    [Fact]
    public void SocketKeysAreRandomUnlessInExamineModeWithEncryption()
    {
        string first = Crypto.GenSocketKey();
        Assert.Matches("^[A-Za-z0-9]{32}$", first);
        Assert.NotEqual(first, Crypto.GenSocketKey());

        PlatformLaunch_Editor.encryptEnable = true;
        GameStart.IS_IN_EXAMINE = true;
        try
        {
            Assert.Equal(Crypto.GenSocketKey(), Crypto.GenSocketKey());
            Assert.Matches("^[A-Za-z0-9]{32}$", Crypto.GenSocketKey());
        }
        finally
        {
            PlatformLaunch_Editor.encryptEnable = false;
            GameStart.IS_IN_EXAMINE = false;
        }
    }

    [Fact]
    public void Md5IsLowerHexOfBytesAndFilesAndNullForAMissingFile()
    {
        string dir = TestWorld.NewTempDir();
        File.WriteAllText(Path.Combine(dir, "abc.txt"), "abc");
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Util.BuildStringMd5(Encoding.ASCII.GetBytes("abc")));
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", MD5Util.BuildFileMd5(Path.Combine(dir, "abc.txt")));
        Assert.Null(MD5Util.BuildFileMd5(Path.Combine(dir, "missing.txt")));
    }

    [Fact]
    public void FileUtilsRejectsEmptyInputAndCopiesAllButTheExcludedTopFolder()
    {
        string dir = TestWorld.NewTempDir();
        Assert.Equal("empty bytes", FileUtils.SaveFile(new byte[0], Path.Combine(dir, "e.bin")));
        Assert.Equal("empty bytes", FileUtils.SaveFile("", Path.Combine(dir, "e.txt")));
        Assert.False(FileUtils.ExistsFile(Path.Combine(dir, "e.bin")));
        Assert.Null(FileUtils.ReadAllString(Path.Combine(dir, "e.txt")));

        string src = Path.Combine(dir, "src");
        FileUtils.SaveFile(new byte[] { 1 }, Path.Combine(src, "a.bin"));
        FileUtils.SaveFile("x", Path.Combine(src, "skip", "b.txt"));
        FileUtils.SaveFile("y", Path.Combine(src, "keep", "c.txt"));
        FileUtils.CopyDirectory(src, Path.Combine(dir, "dst"), "skip");

        Assert.Equal(new byte[] { 1 }, FileUtils.FileReadAllBytes(Path.Combine(dir, "dst", "a.bin")));
        Assert.Equal("y", File.ReadAllText(Path.Combine(dir, "dst", "keep", "c.txt")));
        Assert.True(FileUtils.ExistsDir(Path.Combine(dir, "dst", "keep")));
        Assert.False(FileUtils.ExistsDir(Path.Combine(dir, "dst", "skip")));
    }

    [Fact]
    public void RootConfigReadsAndWritesVersionsAndAttributes()
    {
        var xml = new CustomXmlDoc();
        xml.LoadXml("<root><Version md5=\"3\" pioneerMd5=\"4\" isclip=\"1\"/><VersionPath url=\"http://a/\" pioneerUrl=\"http://p/\"/></root>");

        Assert.True(xml.isLoaded);
        Assert.True(xml.IsClipPack());
        Assert.Equal(4, xml.GetPioneerMD5Version());
        Assert.Equal(0, xml.GetAPKVersionCode());
        xml.SetAPKVersionCode(7);
        xml.SetMD5Version(5);
        Assert.Equal(7, xml.GetAPKVersionCode());
        Assert.Equal(5, xml.GetMD5Version());
        Assert.Equal("http://p/", xml.GetVersionCdnPath(true));
        Assert.Equal("http://a/", xml.GetNodeAttributeValue("/root/VersionPath", "url"));
        Assert.Null(xml.GetNodeAttributeValue("/root/Missing", "url"));
        Assert.Equal("{\"url\":\"http://a/\",\"pioneerUrl\":\"http://p/\"}", xml.GetNodeAttributesMap("/root/VersionPath"));
    }

    [Theory]
    [InlineData(RuntimePlatform.WindowsEditor, "{0}/Assets/../Build/windows/sdcard/res/", "file://{0}/Assets/../Build/windows/resources/")]
    [InlineData(RuntimePlatform.Android, "{0}/persistent/res/", "{0}/streaming/")]
    [InlineData(RuntimePlatform.WindowsPlayer, "{0}/Assets/sdcard/res/", "file://{0}/streaming/")]
    public void AppUrlsFollowThePlatform(RuntimePlatform platform, string hotUpdate, string streamingWWW)
    {
        string root = TestWorld.NewTempDir();
        Application.platform = platform;
        Application.dataPath = root + "/Assets";
        Application.persistentDataPath = root + "/persistent";
        Application.streamingAssetsPath = root + "/streaming";
        TestWorld.ResetAppUrls();
        try
        {
            Assert.Equal(string.Format(hotUpdate, root), AppUrls.hotUpdateFilePath);
            Assert.Equal(string.Format(streamingWWW, root), AppUrls.streamingWWWPath);
        }
        finally
        {
            TestWorld.UseEditorFolders();
        }
    }

    [Fact]
    public void CdnUrlsUseThePioneerPathForPioneers()
    {
        AppUrls.releaseVersionCdnPath = "http://cdn/";
        AppUrls.pioneerVersionCdnPath = "http://pioneer/";
        PlayerPrefs.SetInt("IS_PIONEER", 1);
        Pioneer.Init();
        try
        {
            AppUrls.InitVersionCdnPath();
            Assert.Matches(@"^http://pioneer/3/a\.txt\?ver=\d{1,2}$", AppUrls.GetResCdnUrlByVersion("a.txt", 3, true));
            Assert.Equal("http://pioneer/StreamingAssets/ui/main_ab.u", AppUrls.GetBundleCdnUrl_ByHash("ui/main", "ab"));
            Assert.Equal("http://pioneer/StreamingAssets/ui/main.u", AppUrls.GetBundleCdnUrl_ByHash("ui/main", null));
        }
        finally
        {
            PlayerPrefs.DeleteKey("IS_PIONEER");
            Pioneer.Init();
            TestWorld.ResetAppUrls();
        }
    }

    [Fact]
    public void LoadIndexFileSavesAndLoadsPrioritiesAndKeepsApkFilesOutOfTheLoadList()
    {
        string path = Path.Combine(TestWorld.NewTempDir(), "loadindex.txt");
        var index = new ClipResLoadIndexFile();
        index.AddFile("ui/a", 3);
        index.AddFile("ui/a", 9);
        index.AddFile("ui/b", 1);
        index.SetFileInApk("ui/b");
        index.Save(path);

        var loaded = new ClipResLoadIndexFile();
        Assert.False(loaded.IsInLoadList("ui/a"));
        loaded.Load(path);
        Assert.True(loaded.IsInLoadList("ui/a"));
        Assert.Equal(3, loaded.GetPriority("ui/a"));
        Assert.False(loaded.IsInLoadList("ui/b"));
        Assert.False(loaded.IsInLoadList("ui/c"));
        Assert.Equal(0, loaded.GetPriority("ui/c"));
    }
}
