using System;
using LuaInterface;

public partial class UnityEngine_RectTransformWrap
{
	// RectTransform is registered with its base Transform; its own entries are the DOTween
	// extensions held by the other two parts of this class.
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RectTransform), typeof(UnityEngine.Transform), "RectTransform");
		L.RegFunction("DOShakeRotation", new LuaCSFunction(DOShakeRotation));
		L.RegFunction("DOShakePosition", new LuaCSFunction(DOShakePosition));
		L.RegFunction("DOPunchRotation", new LuaCSFunction(DOPunchRotation));
		L.RegFunction("DOPunchScale", new LuaCSFunction(DOPunchScale));
		L.RegFunction("DOMoveY", new LuaCSFunction(DOMoveY));
		L.RegFunction("DOMoveX", new LuaCSFunction(DOMoveX));
		L.RegFunction("DOMove", new LuaCSFunction(DOMove));
		L.RegFunction("DOSpiral", new LuaCSFunction(DOSpiral));
		L.RegFunction("DOShapeCircle", new LuaCSFunction(DOShapeCircle));
		L.RegFunction("DOJumpAnchorPos", new LuaCSFunction(DOJumpAnchorPos));
		L.RegFunction("DOShakeAnchorPos", new LuaCSFunction(DOShakeAnchorPos));
		L.EndClass();
	}
}
