using System;
using LuaInterface;

public class GraphicRadarChartWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GraphicRadarChart), typeof(System.Object), "GraphicRadarChart");
		L.RegFunction("New", new LuaCSFunction(_CreateGraphicRadarChart));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGraphicRadarChart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			GraphicRadarChart obj = new GraphicRadarChart();
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
