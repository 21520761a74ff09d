/*
 * Exposes the UIEventConst.PointType enum to Lua scripts through the ToLua binding library.
 * Register must be called once with a LuaState to build a Lua enum table. In that table, each
 * listed member becomes a read-only field whose getter pushes the matching constant, and IntToEnum
 * turns a Lua number back into the enum. The getters and IntToEnum are static callbacks that Lua
 * invokes with the raw state pointer. The class keeps no state of its own; all of it lives in the
 * Lua state passed in.
 */
using LuaInterface;
using System;
public class UIEventConst_PointTypeWrap
{
    public static void Register(LuaState L)
    {
        // BeginEnum opens the table that every following RegVar and RegFunction call adds to, and
        // EndEnum closes it. The calls must stay between that pair, or the entries would not land
        // on the PointType table.
        L.BeginEnum(typeof(UIEventConst.PointType));
        // The null setter makes each field read-only from Lua: a script can read BEIBAO, but there
        // is no setter to call. To expose a new enum member, add a RegVar line here and a matching
        // getter below; otherwise Lua never sees it.
        L.RegVar("BEIBAO", get_BEIBAO, null);
        L.RegVar("JUESE", get_JUESE, null);
        L.RegVar("ZHUANGBEI", get_ZHUANGBEI, null);
        L.RegVar("WING", get_WING, null);
        L.RegVar("ZUOQI", get_ZUOQI, null);
        L.RegVar("FABAO", get_FABAO, null);
        L.RegVar("CHONGWU", get_CHONGWU, null);
        L.RegVar("YOUJIAN", get_YOUJIAN, null);
        L.RegVar("JIANYI", get_JIANYI, null);
        L.RegVar("SHEZHI", get_SHEZHI, null);
        L.RegVar("CHENGJIU", get_CHENGJIU, null);
        L.RegVar("PAIHANG", get_PAIHANG, null);
        L.RegVar("JIAZU", get_JIAZU, null);
        L.RegVar("SHEJIAO", get_SHEJIAO, null);
        L.RegVar("SHOP", get_SHOP, null);
        L.RegVar("FULI", get_FULI, null);
        L.RegVar("QIRILI", get_QIRILI, null);
        L.RegVar("BAOZANG", get_BAOZANG, null);
        L.RegVar("SHENBING", get_SHENBING, null);
        L.RegVar("SHOUCHONG", get_SHOUCHONG, null);
        L.RegVar("TEHUI", get_TEHUI, null);
        L.RegVar("CHONGZHI", get_CHONGZHI, null);
        L.RegVar("XIAOFEI", get_XIAOFEI, null);
        L.RegVar("SHILIAN", get_SHILIAN, null);
        L.RegVar("WOYAOBIANQIANG", get_WOYAOBIANQIANG, null);
        L.RegVar("TASK", get_TASK, null);
        L.RegVar("TEAM", get_TEAM, null);
        L.RegVar("FENTIAN", get_FENTIAN, null);
        L.RegVar("FUZHUAN", get_FUZHUAN, null);
        L.RegVar("FENJIE", get_FENJIE, null);
        L.RegVar("SUPERPET", get_SUPERPET, null);
        L.RegVar("HERO", get_HERO, null);
        L.RegVar("HEROBANG", get_HEROBANG, null);
        L.RegVar("BATTLEMODE", get_BATTLEMODE, null);
        L.RegVar("TANBAO", get_TANBAO, null);
        L.RegVar("GUOZHAN", get_GUOZHAN, null);
        L.RegVar("LIELONG", get_LIELONG, null);
        L.RegVar("VIP", get_VIP, null);
        L.RegVar("KAIFUHAOLI", get_KAIFUHAOLI, null);
        // IntToEnum is registered on the same table as the fields, so Lua scripts reach it
        // alongside the constants instead of as a global.
        L.RegFunction("IntToEnum", IntToEnum);
        // Closing the table here finishes registration; entries added after EndEnum would not
        // belong to this enum.
        L.EndEnum();
    }

    /// <summary>
    /// This attribute lets the static method be handed to native Lua code as a LuaCSFunction.
    /// Ahead-of-time platforms such as IL2CPP need it to call back into managed code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BEIBAO(IntPtr L)
    {
        // No arguments are read, so anything Lua passed to the getter is ignored. The constant is
        // simply pushed onto the top of L's stack.
        ToLua.Push(L, UIEventConst.PointType.BEIBAO);
        // The return value tells Lua how many results were pushed. It must match the single Push
        // above, or Lua would read the wrong number of values off the stack.
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_JUESE(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.JUESE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ZHUANGBEI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.ZHUANGBEI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_WING(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.WING);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ZUOQI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.ZUOQI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FABAO(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.FABAO);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CHONGWU(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.CHONGWU);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_YOUJIAN(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.YOUJIAN);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_JIANYI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.JIANYI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SHEZHI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.SHEZHI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CHENGJIU(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.CHENGJIU);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_PAIHANG(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.PAIHANG);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_JIAZU(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.JIAZU);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SHEJIAO(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.SHEJIAO);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SHOP(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.SHOP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FULI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.FULI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_QIRILI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.QIRILI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BAOZANG(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.BAOZANG);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SHENBING(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.SHENBING);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SHOUCHONG(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.SHOUCHONG);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TEHUI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.TEHUI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_CHONGZHI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.CHONGZHI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_XIAOFEI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.XIAOFEI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SHILIAN(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.SHILIAN);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_WOYAOBIANQIANG(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.WOYAOBIANQIANG);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TASK(IntPtr L)
    {
        // Every getter has the same shape and differs only in the member it names. A misspelled
        // member therefore fails at compile time rather than when a Lua script runs.
        ToLua.Push(L, UIEventConst.PointType.TASK);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TEAM(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.TEAM);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FENTIAN(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.FENTIAN);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FUZHUAN(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.FUZHUAN);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_FENJIE(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.FENJIE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_SUPERPET(IntPtr L)
    {
        // Each getter pushes a fresh value on every call. Lua code that compares two reads of
        // SUPERPET therefore depends on how ToLua compares enum values, not on object identity.
        ToLua.Push(L, UIEventConst.PointType.SUPERPET);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HERO(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.HERO);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HEROBANG(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.HEROBANG);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_BATTLEMODE(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.BATTLEMODE);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TANBAO(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.TANBAO);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_GUOZHAN(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.GUOZHAN);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LIELONG(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.LIELONG);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_VIP(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.VIP);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_KAIFUHAOLI(IntPtr L)
    {
        ToLua.Push(L, UIEventConst.PointType.KAIFUHAOLI);
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int IntToEnum(IntPtr L)
    {
        // lua_tonumber converts the first argument to a double. A numeric string such as "5"
        // becomes 5, while a missing or non-numeric argument gives 0. The cast to int then
        // truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
        int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
        // The C# cast does no range check. An int that matches no named member, for example 999,
        // still yields a PointType holding that raw value, and that value is pushed unchanged.
        ToLua.Push(L, (UIEventConst.PointType)arg0);
        // Exactly one value, the converted enum, is returned to the Lua caller.
        return 1;
    }
}
