// Stands in for tolua's LuaClient: the MonoBehaviour that creates the LuaState, binds the game's wraps
// through ToLuaBridge, loads the scripts and starts Main; LuaModule derives from it.
using System;
using LuaInterface;
using UnityEngine;

// Like tolua's, LuaClient sits in the global namespace (TcpSocket names it without using LuaInterface).
public class LuaClient : MonoBehaviour
{
    public static LuaClient Instance { get; protected set; }

    protected LuaState luaState = null;
    protected LuaFunction levelLoaded = null;

    protected virtual void Awake()
    {
        Instance = this;
        Init();
    }

    protected virtual void Init()
    {
        luaState = new LuaState();
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += OnSceneLoaded;
        Bind();
        LoadLuaFiles();
    }

    /// <summary>Registers the game's wraps (LuaBinder.Bind) and its delegate factory.</summary>
    protected virtual void Bind()
    {
        ToLuaBridge.InitDelegateFactory();
        ToLuaBridge.Bind(luaState);
    }

    protected virtual void LoadLuaFiles()
    {
        OnLoadFinished();
    }

    protected virtual void OnLoadFinished()
    {
        StartMain();
    }

    protected virtual void StartMain()
    {
        luaState.DoFile("Main.lua");
        levelLoaded = luaState.GetFunction("OnLevelWasLoaded");
        CallMain();
    }

    protected virtual void CallMain()
    {
        LuaFunction main = luaState.GetFunction("Main");
        main.Call();
        main.Dispose();
    }

    void OnSceneLoaded(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode)
    {
        OnLevelLoaded(scene.buildIndex);
    }

    protected virtual void OnLevelLoaded(int level)
    {
        if (levelLoaded == null) return;
        levelLoaded.BeginPCall();
        levelLoaded.Push(level);
        levelLoaded.PCall();
        levelLoaded.EndPCall();
    }

    /// <summary>
    /// Releases what the client holds but leaves the state alive: LuaModule still calls its script's
    /// OnDestroyAction after this, and LuaStateRestarter disposes the state itself (LuaState.Get(IntPtr.Zero)).
    /// </summary>
    protected virtual void OnDestroy()
    {
        UnityEngine.SceneManagement.SceneManager.sceneLoaded -= OnSceneLoaded;
        if (levelLoaded != null)
        {
            levelLoaded.Dispose();
            levelLoaded = null;
        }
        if (Instance == this) Instance = null;
    }
}
