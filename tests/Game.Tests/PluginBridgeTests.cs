// Native plugin bridge: Lua gets a plugin by type name and calls it by method name
// (GamePlugin_IOS: its own methods, else IOS_Bridge's); the Java plugins and LuaJavaUtils hand the
// unboxed arguments to the AndroidJava stand-in.
using System;
using System.Collections.Generic;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using Xunit;

public class PluginBridgeTests
{
    [Fact]
    public void LuaCallsTheIosPluginByMethodName()
    {
        LuaState lua = TestWorld.Lua;
        lua.DoString(@"
            local plugin = GamePlugin.GetPluginInstance('GamePlugin_IOS')
            RESULT_PLUGIN = plugin
            RESULT_GAME_ID = plugin:CallStringFunc('_C_GetGameId')
            RESULT_SWITCH = plugin:CallBoolFunc('SwitchUser')
            plugin:CallVoidFunc('_C_CallVoidFuncStrStr', 'share', 'a', 'b')
            RESULT_STR = plugin:CallObjectCStrFuncStr('version', '')
            RESULT_MISSING = pcall(plugin.CallVoidFunc, plugin, 'NoSuchMethod')
            RESULT_UNKNOWN = GamePlugin.GetPluginInstance('NoSuchPlugin')");

        // Lua and C# get the same instance for the same type name.
        Assert.Same(GamePlugin.GetPluginInstance("GamePlugin_IOS"), lua["RESULT_PLUGIN"]);
        Assert.IsType<GamePlugin_IOS>(lua["RESULT_PLUGIN"]);
        // The string "null", not nil, comes back from both string calls here.
        Assert.Equal("null", lua["RESULT_GAME_ID"]);
        Assert.Equal(true, lua["RESULT_SWITCH"]);
        Assert.Equal("null", lua["RESULT_STR"]);
        // Calling a method the plugin lacks raises a Lua error, so pcall yields false.
        Assert.Equal(false, lua["RESULT_MISSING"]);
        // An unknown type name gives nil rather than an error.
        Assert.Null(lua["RESULT_UNKNOWN"]);
    }

    [Fact]
    public void IosPluginPrefersItsOwnMethodsAndNeedsTheExactReturnType()
    {
        GamePlugin plugin = GamePlugin.GetPluginInstance("GamePlugin_IOS");
        // The plugin answers GetCommandLineArgs itself, returning the process's own arguments.
        Assert.Equal(Environment.GetCommandLineArgs(), (string[])plugin.CallObjectFunc("GetCommandLineArgs"));
        Assert.True(plugin.CallBoolFunc("_C_TryInitSDK"));

        // A name found neither on the plugin nor on IOS_Bridge throws, and the message names
        // IOS_Bridge.
        var miss = Assert.Throws<Exception>(() => plugin.CallStringFunc("_C_NoSuchCall"));
        Assert.Contains("IOS_Bridge", miss.Message);
        // The method exists, but its result is not an int, so the typed call throws
        // InvalidCastException.
        Assert.Throws<InvalidCastException>(() => plugin.CallIntFunc("_C_GetVersionCode"));
    }

    [Fact]
    public void OnlyGamePluginTypesArePlugins()
    {
        var errors = new List<string>();
        Application.LogCallback onLog = (msg, stack, type) => errors.Add(msg);
        TestWorld.Frames(1);
        Application.logMessageReceived += onLog;
        try
        {
            // AppUrls is a real type but not a GamePlugin, so the result is null and the reason is
            // logged.
            Assert.Null(GamePlugin.GetPluginInstance("AppUrls"));
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }
        Assert.Contains("plugin:AppUrls is not subclass from GamePlugin", errors);
    }

    [Fact]
    public void JavaPluginsPassUnboxedArgumentsToTheJavaObject()
    {
        var calls = new List<string>();
        Application.LogCallback onLog = (msg, stack, type) => { if (msg.StartsWith("[AndroidJava]")) calls.Add(msg); };
        var sdk = new GamePlugin_JavaObject(new AndroidJavaObject("com.game.Sdk"));
        var util = new GamePlugin_JavaClass(new AndroidJavaClass("com.game.Util"));
        TestWorld.Frames(1);
        Application.logMessageReceived += onLog;
        try
        {
            Assert.Equal(0, sdk.CallIntFunc("getLevel", ObjectBox.BoxInt(3), ObjectBox.BoxIntArr(new[] { 1, 2 })));
            Assert.Null(util.CallStringFunc("getName", "x", ObjectBox.BoxDouble(0.5)));
            // A static call through LuaJavaUtils also logs new() on the class before the call
            // itself.
            LuaJavaUtils.CallStaticVoid(new AndroidJavaClass("com.game.Log"), "flush");
        }
        finally
        {
            Application.logMessageReceived -= onLog;
        }

        Assert.Equal(new[]
        {
            "[AndroidJava] com.game.Sdk.getLevel(3, System.Int32[])",
            "[AndroidJava] com.game.Util.getName(x, 0.5)",
            "[AndroidJava] com.game.Log.new()",
            "[AndroidJava] com.game.Log.flush()",
        }, calls);
    }

    [Fact]
    public void WrapArgsUnboxesTheTopLevelInPlace()
    {
        object nested = ObjectBox.BoxInt(2);
        object[] args = { ObjectBox.BoxFloat(1.5f), ObjectBox.BoxObjectArr(new[] { nested }), "s" };

        // WrapArgs returns the array it was given, with the top-level boxes replaced in place. The
        // box inside the boxed array stays as it was.
        Assert.Same(args, ObjectBox.WrapArgs(args));
        Assert.Equal(1.5f, args[0]);
        Assert.Same(nested, ((object[])args[1])[0]);
        // A null argument list becomes an empty array.
        Assert.Empty(ObjectBox.WrapArgs(null));
    }
}
