// Res.ResManager (through ResManagerLuaAPI from Lua) loads bundles from the streaming folder of a
// player build, with their manifest dependencies, counts references, parks released items in
// ResDelayCollector; ResCollection loads a group; in the editor, paths come from Resources.
using System;
using System.IO;
using LuaInterface;
using Res;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test gets its own temporary root, passed to TestWorld.UseFolders with WindowsPlayer and
/// false, so the streaming folder is fresh for every fact. Dispose switches back to the editor
/// folders so later test classes do not inherit this layout.
/// </summary>
public class ResourceTests : IDisposable
{
    /// <summary>
    /// The Lua state is shared through TestWorld, so globals such as LOADED and HANDLE live on
    /// between tests, and the sync part below resets LOADED before reading it.
    /// </summary>
    readonly LuaState _lua = TestWorld.Lua;
    /// <summary>
    /// xUnit builds a new instance for every fact, so each test writes its bundles under a
    /// different directory.
    /// </summary>
    readonly string _root = TestWorld.NewTempDir();

    public ResourceTests()
    {
        TestWorld.UseFolders(_root, RuntimePlatform.WindowsPlayer, false);
    }

    public void Dispose()
    {
        TestWorld.UseEditorFolders();
    }

    // A bundle in the streaming folder holding one text asset.
    void Bundle(string path, string text)
    {
        // The file is the path plus ".u" under the streaming folder, zipped with one entry named
        // after the last path segment. For example, "ui/prefab/luapanel" becomes
        // ".../ui/prefab/luapanel.u" holding "assets/luapanel.txt".
        DeviceFlowTests.Write(Application.streamingAssetsPath + "/" + path + ".u", DeviceFlowTests.Zip("assets/" + Path.GetFileName(path) + ".txt", text));
    }

    [Fact]
    public void LuaLoadsABundleWithItsDependencyThenReleasesAndCollectsIt()
    {
        // Only luapanel and luasync have manifest entries, each with one dependency. luasrc has no
        // entry, so it loads with no dependencies.
        DeviceFlowTests.Write(Application.streamingAssetsPath + "/manifest.u", DeviceFlowTests.Zip("manifest.xml",
            "<root><item path=\"ui/prefab/luapanel\" hash=\"h1\"><dep path=\"ui/atlas_dep/luadep\"/></item>" +
            "<item path=\"ui/prefab/luasync\"><dep path=\"ui/atlas_dep/luasyncdep\"/></item></root>"));
        Bundle("ui/prefab/luapanel", "PANEL");
        Bundle("ui/atlas_dep/luadep", "DEP");
        // The manifest loads first and gets frames to finish, so the dependency lists are known
        // before the first Load asks for them.
        _lua.DoString("Res.ResManagerLuaAPI.LoadManifest()");
        TestWorld.Frames(5);
        // InitCallback registers the global success and failure functions that every Lua Load
        // answers through. The fifth argument true is the async form; the sync loads below pass
        // false.
        _lua.DoString(@"Res.ResManagerLuaAPI.InitCallback(function(item) LOADED = item end, function(item) FAILED = item end)
            HANDLE = Res.ResManagerLuaAPI.Load('ui/prefab/luapanel', Res.ResType.UI, Res.ResFormat.SINGLE_ASSET, 0, true, false)");
        TestWorld.Frames(5);

        // LOADED is only set by the success callback, which ran during the five frames.
        var item = (ResItem)_lua["LOADED"];
        Assert.Equal("PANEL", item.GetAsset<TextAsset>().text);
        ResItem dep = Assert.Single(item.depList);
        // The dependency's count of 1 is the single reference held for luapanel.
        Assert.Equal(("ui/atlas_dep/luadep", ResItem.State.FINISH_LOAD, 1), (dep.path, dep.state, dep.refCount));

        // Releasing the item with true also releases its dependency, bringing both counts to 0,
        // but the bundles stay open until a collect.
        _lua.DoString("Res.ResManagerLuaAPI.ReleaseRes(HANDLE, true)");
        Assert.Equal((0, 0), (item.refCount, dep.refCount));
        Assert.NotNull(item.bundle); // parked in the collector
        _lua.DoString("Res.ResManagerLuaAPI.CollectUnusedRes()");
        // CollectUnusedRes unloads every parked bundle, the dependency's as well as the item's.
        Assert.Null(item.bundle);
        Assert.Null(dep.bundle);

        // a sync load answers inside the call, its dependency or source bundle not loaded yet
        Bundle("ui/prefab/luasync", "SYNC");
        Bundle("ui/atlas_dep/luasyncdep", "SDEP");
        Bundle("ui/prefab/luasrc", "SRC");
        // No frames run between each Load and the read of LOADED, so a non-nil value proves the
        // answer came inside the call. The luasrc path carries the asset name after the bundle
        // path "ui/prefab/luasrc".
        _lua.DoString(@"LOADED = nil
            Res.ResManagerLuaAPI.Load('ui/prefab/luasync', Res.ResType.UI, Res.ResFormat.SINGLE_ASSET, 0, false, false)
            SYNC_ITEM, LOADED = LOADED, nil
            Res.ResManagerLuaAPI.Load('ui/prefab/luasrc/luasrc', Res.ResType.UI, Res.ResFormat.MULTI_LOAD_ASSET, 0, false, false)
            SRC_ITEM = LOADED");
        // The "as" cast with "?." turns a missing answer into a failed equality instead of an
        // exception.
        Assert.Equal("SYNC", (_lua["SYNC_ITEM"] as ResItem)?.GetAsset<TextAsset>().text);
        Assert.Equal("SRC", (_lua["SRC_ITEM"] as ResItem)?.GetAsset<TextAsset>().text);
    }

    [Fact]
    public void AReleasedItemIsTakenBackFromTheCollectorAndAnsweredAtOnce()
    {
        Bundle("ui/prefab/again", "AGAIN");
        ResItem first = null, second = null;
        // ResManager is a singleton, so this load and every one below share its item table and
        // collector.
        ResHandle handle = ResManager.instance.Load("ui/prefab/again", ResType.UI, ResFormat.SINGLE_ASSET, it => first = it);
        TestWorld.Frames(5);
        ResManager.instance.ReleaseRes(handle);
        ResManager.instance.ReleaseRes(handle); // a second release of the same handle is not counted
        // The item is parked, not active, but it still exists for the next Load to find.
        Assert.False(ResManager.instance.IsResItemActive(first));

        // No frames run before Assert.Same, so the parked item was handed back and its callback
        // ran inside this Load.
        handle = ResManager.instance.Load("ui/prefab/again", ResType.UI, ResFormat.SINGLE_ASSET, it => second = it);
        Assert.Same(first, second);
        // The count restarts at 1, which shows the double release at the previous step took off
        // only one reference.
        Assert.Equal(1, second.refCount);
        // Passing false unloads the bundle at once instead of parking it, so bundle is null
        // without a collect.
        ResManager.instance.ReleaseRes(handle, false);
        Assert.Null(second.bundle);

        // Released while its async load runs, then loaded sync: the running load answers.
        Bundle("ui/prefab/midway", "MIDWAY");
        // The handle is released before any frame runs, while the async load is still in flight.
        ResManager.instance.ReleaseRes(ResManager.instance.Load("ui/prefab/midway", ResType.UI, ResFormat.SINGLE_ASSET, null));
        string text = null;
        // The sync request (sixth argument false) does not answer in the call; text is set only
        // after frames, by the load already running.
        ResManager.instance.Load("ui/prefab/midway", ResType.UI, ResFormat.SINGLE_ASSET, it => text = it.GetAsset<TextAsset>().text, it => text = "failed", 0, false);
        TestWorld.Frames(5);
        Assert.Equal("MIDWAY", text);

        // Released while its async load waits for a free slot, then loaded sync: it answers in the call.
        for (int i = 0; i < WWWManager.MAX_WWW_NUM; i++)
        {
            // Filling all MAX_WWW_NUM slots makes the next async load wait in the queue instead of
            // starting.
            Bundle("ui/prefab/busy" + i, "BUSY");
            ResManager.instance.Load("ui/prefab/busy" + i, ResType.UI, ResFormat.SINGLE_ASSET, null);
        }
        Bundle("ui/prefab/queued", "QUEUED");
        // This load waits for a slot and is released before it ever starts.
        ResManager.instance.ReleaseRes(ResManager.instance.Load("ui/prefab/queued", ResType.UI, ResFormat.SINGLE_ASSET, null));
        ResManager.instance.Load("ui/prefab/queued", ResType.UI, ResFormat.SINGLE_ASSET, it => text = it.GetAsset<TextAsset>().text, it => text = "failed", 0, false);
        // The assert runs before any frame, so the sync load read the queued bundle inside the
        // call.
        Assert.Equal("QUEUED", text);
        // The frames let the busy loads started above run out within this test.
        TestWorld.Frames(5);
    }

    [Fact]
    public void AMissingBundleCallsTheFailureCallback()
    {
        int succeeded = 0, failed = 0;
        // No bundle file was written, so the load fails; the assert checks it fails exactly once
        // and never succeeds.
        ResManager.instance.Load("ui/prefab/missing", ResType.UI, ResFormat.SINGLE_ASSET, it => succeeded++, it => failed++);
        TestWorld.Frames(5);
        Assert.Equal((0, 1), (succeeded, failed));
    }

    [Fact]
    public void ACollectionAnswersOnceEveryMemberIsLoaded()
    {
        Bundle("ui/prefab/groupa", "A");
        Bundle("ui/prefab/groupb", "B");
        var collection = new ResCollection();
        int answered = 0;
        // Begin registers the callback for the whole group. End closes the group, and the callback
        // runs once after every member has loaded.
        collection.Begin(c => answered++);
        collection.LoadUI("groupa");
        collection.Load("ui/prefab/groupb", ResType.UI, ResFormat.SINGLE_ASSET);
        collection.End();
        // The members load asynchronously, so nothing has answered yet when End returns.
        Assert.Equal(0, answered);
        TestWorld.Frames(5);
        Assert.Equal(1, answered);
        // GetItem indexes members in the order they were added: LoadUI("groupa") is 0 and groupb
        // is 1.
        Assert.Equal("B", collection.GetItem(1).GetAsset<TextAsset>().text);
        collection.Destroy();
    }

    [Fact]
    public void TheEditorReadsPathsWithNoBuiltBundleFromResources()
    {
        // With isEditor set, a path with no built bundle is read from the Resources folder.
        Application.isEditor = true;
        DeviceFlowTests.Write(Resources.rootPath + "/cfg/editoronly.txt", System.Text.Encoding.UTF8.GetBytes("EDITOR"));
        ResItem loaded = null;
        // The text file exists only under Resources.rootPath, with no ".u" bundle in the streaming
        // folder.
        ResManager.instance.Load("cfg/editoronly", ResType.TXT, ResFormat.SINGLE_ASSET, it => loaded = it);
        TestWorld.Frames(3);
        Assert.Equal("EDITOR", loaded.GetAsset<TextAsset>().text);

        // Lua asks which loader read an item: the editor loader for Resources, not for a built bundle
        Bundle("ui/prefab/built", "BUILT");
        _lua["EDITOR_ITEM"] = loaded;
        // The handle's item is read at once; the null callback means nothing waits for the load to
        // finish.
        _lua["BUILT_ITEM"] = ResManager.instance.Load("ui/prefab/built", ResType.UI, ResFormat.SINGLE_ASSET, null).item;
        _lua.DoString("EDITOR_USED, BUILT_USED = Res.ResManagerLuaAPI.IsResUseEditorLoader(EDITOR_ITEM), Res.ResManagerLuaAPI.IsResUseEditorLoader(BUILT_ITEM)");
        // The Resources item reports the editor loader, while the item read from a built bundle
        // does not.
        Assert.Equal((true, false), ((bool)_lua["EDITOR_USED"], (bool)_lua["BUILT_USED"]));
    }
}
