/*
 * Runs Lua on the TestWorld state and reads its globals back. It checks that game classes reach
 * Lua through their wraps: static methods, constructors, instance methods and properties, and enum
 * values. It also checks argument errors that pcall catches, and Lua functions passed as
 * System.Action or added to and removed from a C# event.
 */
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaBindingTests
{
    [Fact]
    public void LuaReachesGameClassesThroughTheirWraps()
    {
        LuaState lua = TestWorld.Lua;
        lua.DoString(@"
            bind_cipher = DESUtils.Encrypt('hello', 'abcd')
            bind_plain = DESUtils.Decrypt(bind_cipher, 'abcd')
            local buf = ByteArray.New(16)
            buf:WriteInt(42)
            buf.Position = 0
            bind_read = buf:ReadInt()
            bind_length = buf.Length
            bind_layer = WindowLayer.Type.scenecontrol == WindowLayer.Type.IntToEnum(1)
            bind_ok, bind_err = pcall(function() return ByteArray.New(-1) end)
            bind_badarg = pcall(function() ByteArray.New(4):WriteInt('x') end)
        ");
        Assert.Equal("hello", lua["bind_plain"]);
        Assert.NotEqual("hello", lua["bind_cipher"]);
        // Lua numbers may come back as long or double, so both sides are compared as Int64.
        Assert.Equal(42L, System.Convert.ToInt64(lua["bind_read"]));
        // Length is 4 after one WriteInt into a buffer made with 16, so it counts the bytes
        // written.
        Assert.Equal(4L, System.Convert.ToInt64(lua["bind_length"]));
        Assert.Equal(true, lua["bind_layer"]);
        // A negative size and a string where an int is wanted both raise errors, which pcall turns
        // into false.
        Assert.Equal(false, lua["bind_ok"]);
        Assert.False(string.IsNullOrEmpty(lua["bind_err"] as string));
        Assert.Equal(false, lua["bind_badarg"]);
    }

    [Fact]
    public void LuaFunctionsBecomeDelegates()
    {
        LuaState lua = TestWorld.Lua;
        lua.DoString(@"
            bind_calls = 0
            GameStart.Invoke(System.Action(function() bind_calls = bind_calls + 1 end))
        ");
        // GameStart.Invoke defers the call: nothing has run yet, and one frame later it has run
        // once.
        Assert.Equal(0L, System.Convert.ToInt64(lua["bind_calls"]));
        TestWorld.Frames(1);
        Assert.Equal(1L, System.Convert.ToInt64(lua["bind_calls"]));

        // an event's + and - from Lua: the function is called while it is subscribed
        var ctrl = new GameObject("sortctrl").AddComponent<CanvasOverrideSortCtrl>();
        lua["bind_ctrl"] = ctrl;
        lua.DoString(@"
            bind_sorted = 0
            local fn = function(c) if c == bind_ctrl then bind_sorted = bind_sorted + 1 end end
            bind_ctrl.onOrderUpdated = bind_ctrl.onOrderUpdated + fn
            bind_ctrl:NotifyOrderUpdateListeners()
            bind_ctrl.onOrderUpdated = bind_ctrl.onOrderUpdated - fn
            bind_ctrl:NotifyOrderUpdateListeners()
        ");
        // Only the first notify, made while fn was subscribed, counted.
        Assert.Equal(1L, System.Convert.ToInt64(lua["bind_sorted"]));
        UnityEngine.Object.DestroyImmediate(ctrl.gameObject);
    }
}
