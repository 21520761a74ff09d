using LuaInterface;

/// <summary>
/// The host calls Bind once on a new LuaState, before any script runs, to register every wrap.
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        UIEventConst_PointTypeWrap.Register(L);
        UnityEngine_UI_Slider_SliderEventWrap.Register(L);
    }
}
