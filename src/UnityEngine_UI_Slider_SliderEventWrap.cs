/*
 * Exposes Slider.SliderEvent to Lua: Register declares it as a subclass of UnityEvent<float> and
 * binds New to a constructor callback and __tostring to a string conversion.
 */
using LuaInterface;
using System;

public class UnityEngine_UI_Slider_SliderEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<float>), null);
		L.RegFunction("New", _CreateUnityEngine_UI_Slider_SliderEvent);
		L.RegFunction("__tostring", Lua_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUnityEngine_UI_Slider_SliderEvent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an event; any argument raises a Lua error.
			if (count == 0)
			{
				ToLua.PushObject(L, new UnityEngine.UI.Slider.SliderEvent(), null);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.Slider.SliderEvent.New");
			}
		}
		catch (Exception e)
		{
			// Failures are logged before being handed back to Lua as an error.
			sw.util.LoggerHelper.Error("call error:" + e, true);
			return LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_ToString(IntPtr L)
	{
		object obj = ToLua.ToObject(L, 1);
		if (obj != null)
		{
			LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			// Nil is pushed when the first argument yields no object, so one value is always
			// returned.
			LuaDLL.lua_pushnil(L);
		}
		return 1;
	}
}
