// A small stand-in for the members of ToLua's LuaInterface that this project calls, written from
// those callers. Real Lua 5.4 from KeraLua does the work: the IntPtr L a wrap gets is the lua_State.
// A C# callback never raises a Lua error itself (lua_error would longjmp over managed frames):
// luaL_throw leaves a marked message, and the Lua function that wraps each callback raises it.
using KeraLua;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>Marks a reverse callback for ahead-of-time compilers; nothing to do here.</summary>
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaState
    {
        // Run once on each state with the registry as argument. open(path) makes the table of a type
        // at that dotted path; reading a name of gets calls its getter, and writing one with no
        // setter is an error.
        const string Setup = @"
local reg = ...
local mark = {}
local function pass(...)
    if ... == mark then error((select(2, ...)), 2) end
    return ...
end
reg.tolua_throw = mark
reg.tolua_wrap = function(f) return function(...) return pass(f(...)) end end
reg.tolua_open = function(path)
    local t, gets, sets = _G, {}, {}
    for k in path:gmatch('[^.]+') do
        if rawget(t, k) == nil then rawset(t, k, {}) end
        t = rawget(t, k)
    end
    reg[path] = t
    setmetatable(t, {
        __index = function(_, k) local get = gets[k] if get then return get() end end,
        __newindex = function(_, k, v)
            if sets[k] then sets[k](v)
            elseif gets[k] then error('field ' .. tostring(k) .. ' is read-only', 2)
            else rawset(t, k, v) end
        end })
    return t, gets, sets
end";

        static readonly ConditionalWeakTable<Lua, LuaState> states = new ConditionalWeakTable<Lua, LuaState>();
        readonly Lua lua = new Lua();
        // Keeps the delegates that Lua calls alive as long as the state.
        readonly List<LuaFunction> functions = new List<LuaFunction>();
        // Each object pushed keeps one userdata, held in the registry, so it is the same Lua value
        // on every push.
        internal readonly Dictionary<object, int> refs = new Dictionary<object, int>();
        internal readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();

        public LuaState()
        {
            states.Add(lua, this);
            lua.LoadString(Setup);
            lua.PushCopy((int)LuaRegistry.Index);
            lua.Call(1, 0);
        }

        internal static LuaState Get(Lua lua)
        {
            states.TryGetValue(lua.MainThread, out LuaState state);
            return state;
        }

        public void BeginEnum(Type t)
        {
            Open(t);
        }

        public void BeginClass(Type t, Type baseType, string name)
        {
            Open(t);
        }

        // Leaves the type's table, its getters and its setters on the stack until End.
        void Open(Type t)
        {
            lua.GetField(LuaRegistry.Index, "tolua_open");
            lua.PushString(t.FullName.Replace('+', '.'));
            lua.Call(1, 3);
        }

        public void EndEnum()
        {
            lua.Pop(3);
        }

        public void EndClass()
        {
            lua.Pop(3);
        }

        public void RegFunction(string name, LuaCSFunction f)
        {
            PushWrapped(f);
            lua.SetField(-4, name);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushWrapped(get);
            lua.SetField(-3, name);
            if (set != null)
            {
                PushWrapped(set);
                lua.SetField(-2, name);
            }
        }

        void PushWrapped(LuaCSFunction f)
        {
            LuaFunction function = new LuaFunction(f);
            functions.Add(function);
            lua.GetField(LuaRegistry.Index, "tolua_wrap");
            lua.PushCFunction(function);
            lua.Call(1, 1);
        }

        public void DoString(string chunk)
        {
            int top = lua.GetTop();
            if (lua.DoString(chunk))
            {
                string message = lua.ToString(-1);
                lua.SetTop(top);
                throw new LuaException(message);
            }
            lua.SetTop(top);
        }
    }

    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return Lua.FromIntPtr(L).GetTop();
        }

        public static double lua_tonumber(IntPtr L, int idx)
        {
            return Lua.FromIntPtr(L).ToNumber(idx);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            Lua.FromIntPtr(L).PushString(str);
        }

        public static void lua_pushnil(IntPtr L)
        {
            Lua.FromIntPtr(L).PushNil();
        }

        /// <summary>Returns the count to return from the callback, whose Lua wrapper raises message.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.GetField(LuaRegistry.Index, "tolua_throw");
            lua.PushString(message);
            return 2;
        }

        public static int toluaL_exception(IntPtr L, Exception e, object o)
        {
            return luaL_throw(L, e.Message);
        }
    }

    public static class ToLua
    {
        public static void Push(IntPtr L, Enum e)
        {
            PushObject(L, e, null);
        }

        /// <summary>Pushes obj as a userdata whose metatable is the table of its type.</summary>
        public static void PushObject(IntPtr L, object obj, string metatableName)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaState state = LuaState.Get(lua);
            if (state.refs.TryGetValue(obj, out int r))
            {
                lua.RawGetInteger(LuaRegistry.Index, r);
            }
            else
            {
                state.objects[lua.NewUserData(0)] = obj;
                lua.GetField(LuaRegistry.Index, obj.GetType().FullName.Replace('+', '.'));
                lua.SetMetaTable(-2);
                lua.PushCopy(-1);
                state.refs[obj] = lua.Ref(LuaRegistry.Index);
            }
        }

        public static object ToObject(IntPtr L, int index)
        {
            Lua lua = Lua.FromIntPtr(L);
            LuaState.Get(lua).objects.TryGetValue(lua.ToUserData(index), out object obj);
            return obj;
        }
    }
}
