public class UnityEngine_UI_Slider_SliderEventWrap
{
	public UnityEngine_UI_Slider_SliderEventWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// The base type is given so Lua can look up members inherited from UnityEvent<float>.
		L.BeginClass(typeof(UnityEngine.UI.Slider.SliderEvent), typeof(UnityEngine.Events.UnityEvent<float>), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(UnityEngine_UI_Slider_SliderEventWrap._CreateUnityEngine_UI_Slider_SliderEvent));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(UnityEngine_UI_Slider_SliderEventWrap.Lua_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateUnityEngine_UI_Slider_SliderEvent(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only a constructor with no arguments is exposed; any argument count above zero
			// raises a Lua error.
			if (num == 0)
			{
				UnityEngine.UI.Slider.SliderEvent sliderEvent = new UnityEngine.UI.Slider.SliderEvent();
				LuaInterface.ToLua.PushObject(L, sliderEvent, null);
				// Tells Lua how many return values were pushed.
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.Slider.SliderEvent.New");
			}
		}
		catch (System.Exception e)
		{
			sw.util.LoggerHelper.Error("call error:" + e, true);
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Lua_ToString(System.IntPtr L)
	{
		object obj = LuaInterface.ToLua.ToObject(L, 1);
		// If slot 1 holds no object, nil is returned instead of an error.
		if (obj != null)
		{
			LuaInterface.LuaDLL.lua_pushstring(L, obj.ToString());
		}
		else
		{
			LuaInterface.LuaDLL.lua_pushnil(L);
		}
		return 1;
	}
}
