/*
 * Hosts the game's Lua VM. Bind registers the native AnswerNetworkAlert under the LuaModule table.
 * StartMain requires Base.Main, then CallMain caches the Lua hooks that Base.Main defines and runs
 * Main. C# code later reaches Lua through those cached functions for network errors, the return to
 * login and alerts. Lua answers an alert by its id through AnswerNetworkAlert.
 */
using UnityEngine;
using LuaInterface;

public class LuaModule : LuaClient
{
	public static bool skipUpdate = false;
	public static LuaFunction OnDestroyAction;
	public static LuaFunction LuaNetworkError;
	static LuaFunction ShowNetworkAlertUI;
	public static LuaFunction LuaGoToLoginUI;
	protected virtual void Update()
	{
	}

	protected override void LoadLuaFiles()
    {
        // Loads no Lua files and goes straight to the finish step.
        OnLoadFinished();
    }

	protected virtual void InitMacros()
    {
        luaState["UNITY_STANDALONE_WIN"] = true;
    }

	protected override void CallMain()
    {
		LuaFunction main = luaState.GetFunction("Main");
        OnDestroyAction = luaState.GetFunction("OnDestroyAction");
        LuaNetworkError = luaState.GetFunction("NetworkError");
        ShowNetworkAlertUI = luaState.GetFunction("ShowAlertUI");
		LuaGoToLoginUI = luaState.GetFunction("GoToLoginUI");
        // The hooks are fetched before Main runs, so Base.Main must already have defined them as
        // globals. skipUpdate is passed as Main's only argument.
        main.Call(skipUpdate);
        main.Dispose();
    }

	public void NetworkError(NetworkErrorCode errorCode, string errorInfo)
	{
		var LuaState = LuaNetworkError.GetLuaState();

		LuaNetworkError.BeginPCall();
		LuaNetworkError.Push(errorCode);
		LuaNetworkError.Push(errorInfo);
		LuaNetworkError.PCall();
		LuaNetworkError.EndPCall();
	}

	public void GoToLoginUI()
	{
		LuaGoToLoginUI.BeginPCall();
		LuaGoToLoginUI.PCall();
		LuaGoToLoginUI.EndPCall();
	}
	static int alertIndex = 1;
	static System.Collections.Generic.Dictionary<int,System.Action<bool>> alertCallbackMap = new System.Collections.Generic.Dictionary<int, System.Action<bool>>();
	public void ShowNetworkAlert(string info, System.Action<bool> callback, string yesText,string noText = null)
	{
		var LuaState = ShowNetworkAlertUI.GetLuaState();
		ShowNetworkAlertUI.BeginPCall();
		int nArgs = 4;
		// Reserves stack room for the four arguments plus spare slots. If the room is not
		// available, the call is closed before throwing.
		if (!LuaState.LuaCheckStack(nArgs + 6))
		{
			ShowNetworkAlertUI.EndPCall();
			throw new LuaException("stack overflow", null, 1);
		}
		// Ids start at 2 because the counter is bumped before use. The callback is stored before
		// the Lua call, so an answer given during that call still finds it.
		alertIndex++;
		alertCallbackMap.Add(alertIndex, callback);
		ShowNetworkAlertUI.Push(alertIndex);
		ShowNetworkAlertUI.Push(info);
		ShowNetworkAlertUI.Push(yesText);
		ShowNetworkAlertUI.Push(noText);
		ShowNetworkAlertUI.PCall();
		ShowNetworkAlertUI.EndPCall();
	}

	// Lua answers an alert with its id and the choice (true for yes); the callback runs once.
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AnswerNetworkAlert(System.IntPtr L)
	{
		try
		{
			int index = (int)LuaDLL.luaL_checknumber(L, 1);
			bool isYes = LuaDLL.luaL_checkboolean(L, 2);
			System.Action<bool> callback;
			if (alertCallbackMap.TryGetValue(index, out callback))
			{
				// The entry is removed before the callback runs, so each callback runs at most
				// once and an unknown or repeated id is ignored.
				alertCallbackMap.Remove(index);
				callback(isYes);
			}
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	protected override void Bind()
    {
		luaState.BeginModule(null);
		LuaRpcCall.Register(luaState);
		luaState.BeginStaticLibs("LuaModule");
		luaState.RegFunction("AnswerNetworkAlert", AnswerNetworkAlert);
		luaState.EndStaticLibs();
		luaState.EndModule();
		base.Bind();
    }

	protected override void StartMain()
    {
        InitMacros();
		luaState.Require("Base.Main");
		this.levelLoaded = luaState.GetFunction("OnSceneLoaded");
        CallMain();
    }

	public LuaFunction GetFunction()
	{
		return null;
	}

	protected override void OnDestroy()
    {
		base.OnDestroy();
        OnDestroyAction.Call();
        OnDestroyAction.Dispose();
        OnDestroyAction = null;
		ShaderManager.instance.OnDestroy();
	}
}
