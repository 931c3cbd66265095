// Shared test helpers: the Unity stand-in's world is global, so tests run one at a time, and the
// Lua tests share one game started the way the host starts it.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class TestWorld
{
    static LuaState _lua;

    public static readonly string ProjectRoot = typeof(TestWorld).Assembly
        .GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "ProjectRoot").Value;

    public static string NewTempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "gametests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>
    /// AppUrls caches its paths; a test that changes the platform or folders clears them.
    /// </summary>
    public static void ResetAppUrls()
    {
        foreach (FieldInfo field in typeof(AppUrls).GetFields(BindingFlags.NonPublic | BindingFlags.Static))
        {
            if (field.FieldType == typeof(string)) field.SetValue(null, null);
        }
    }

    /// <summary>
    /// Points the Unity stand-in at other folders and lets AppUrls compute its paths again.
    /// </summary>
    public static void UseFolders(string root, RuntimePlatform platform, bool isEditor)
    {
        Host.SetFolders(root, platform, isEditor);
        ResetAppUrls();
    }

    /// <summary>
    /// Back to the editor folders of the project, as the shared game runs.
    /// </summary>
    public static void UseEditorFolders()
    {
        UseFolders(ProjectRoot, RuntimePlatform.WindowsEditor, true);
    }

    /// <summary>
    /// The game's LuaState after an editor start (GameStart, LuaModule, Base.Main), started once.
    /// </summary>
    public static LuaState Lua
    {
        get
        {
            if (_lua == null)
            {
                UseEditorFolders();
                Host.BuildFirstScene();
                Assert.True(Host.RunUntilStarted(2000), "the game did not start");
                _lua = GameStart.luaState;
            }
            return _lua;
        }
    }

    public static void Frames(int count)
    {
        for (int i = 0; i < count; i++) StubPlayer.RunFrame();
    }
}
