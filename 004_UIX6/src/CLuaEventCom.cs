/*
 * Sends events raised from C#, such as button callbacks, to functions of the same name on a Lua
 * table. OnEvent looks the name up once: a found function is cached in _eventFuncs, and a missing
 * name is recorded in _eventNotFind, so neither is looked up on the table again. The call passes
 * the table and an argument array with inputPort placed ahead of args. For example,
 * OnEvent("OnClick", 2, "a") calls OnClick with the table and [2, "a"]. OnDestroy disposes the
 * cached functions.
 */
using System.Collections.Generic ;
using LuaInterface ;
using UnityEngine ;

/// <summary>
/// C#事件系统组件
/// Lua利用此组件注册C#的button事件
/// </summary>
public class CLuaEventCom : MonoBehaviour
{
	public static LuaInterface.LuaTable Get (GameObject go)
	{
		CLuaEventCom com = go.GetComponent<CLuaEventCom> ();
		if (com != null) {
			return com._table;
		}

		return null;
	}

	public static CLuaEventCom Create (GameObject go, LuaTable table)
	{
		CLuaEventCom com = NGUITools.AddMissingComponent<CLuaEventCom> (go);
		com.Init (table);
		return com;
	}

	private void Init (LuaTable table)
	{
		_table = table;
	}

	public void OnEvent (string methodName, int inputPort, params object[] args)
	{
		LuaFunction func = null;
		if (_eventFuncs != null && _eventFuncs.ContainsKey (methodName)) {
			func = _eventFuncs[methodName];
		}

		// 访问lua表，获取函数，此操作有点耗时
		if (func == null) {
			// A name recorded as missing returns silently, so its warning is logged only once.
			if (_eventNotFind.ContainsKey (methodName)) {
				return;
			}
			func = _table.GetLuaFunction (methodName);
			if (func == null) {
				Logger.Warning ("OnEvent " + methodName + " Not find");
				_eventNotFind.Add (methodName, true);
				return;
			}
			if (_eventFuncs == null) {
				_eventFuncs = new Dictionary<string, LuaFunction> ();
			}
			_eventFuncs[methodName] = func;
		}

		// The array is one longer than args, so inputPort always sits at index 0 and the caller's
		// arguments shift to index 1 onward.
		object[] useArgs = new object[args.Length + 1];
		useArgs [0] = inputPort;
		System.Array.Copy (args, 0, useArgs, 1, args.Length);
		LuaVoidFuncUtils.PCall_WithUnSizeParam (func, _table, useArgs);
	}

	protected virtual void OnDestroy ()
	{
		if (_eventFuncs != null) {
			foreach (var iter in _eventFuncs) {      		
				var func = iter.Value;
				ToLuaUtils.SafeDispose (ref func);
			}
			_eventFuncs.Clear (); 
			_eventFuncs = null;
		}

		_eventNotFind.Clear ();
		_eventNotFind = null;
	}

	// 缓存函数引用，避免插入事件时每次来获取
	protected Dictionary<string, LuaFunction> _eventFuncs;
	// 标识该函数不存在，避免每次通过lua表查找函数
	protected Dictionary<string, bool> _eventNotFind = new Dictionary<string, bool>();
	// 对应的 lua 表
	protected LuaTable _table;
}
