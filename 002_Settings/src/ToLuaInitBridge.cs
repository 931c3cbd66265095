/*
 * Resets ToLuaBridge, then hands it the generated binder and the delegate factory's init, create
 * and remove callbacks.
 */
using LuaInterface;

public class ToLuaInitBridge
{
	public static void Init()
	{
		ToLuaBridge.Reset();
		ToLuaBridge.SetBindFunc(LuaBinder.Bind);
		ToLuaBridge.SetDelegateFactoryInitFunc(DelegateFactory.Init);
		ToLuaBridge.SetDelegateFactory_CreateDelegate(DelegateFactory.CreateDelegate);
		ToLuaBridge.SetDelegateFactory_RemoveDelegate(DelegateFactory.RemoveDelegate);
	}
}
