// Stand-in for tolua's LuaState (LuaInterface), on KeraLua (real Lua 5.4): modules, classes,
// enums and static libraries registered by the wraps, C# objects as userdata, files run from LuaConst.luaDir.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        internal static LuaState mainState = null;
        static readonly Dictionary<IntPtr, LuaState> stateMap = new Dictionary<IntPtr, LuaState>();

        // A class table is also the metatable of its objects. Members live in it raw, property
        // getters and setters in its GET and SET tables, BASE points to the base class table and
        // TYPE holds its System.Type, which typeof(class) answers.
        // A C# function is called through a Lua closure: when it answers ERR and a message, the
        // closure raises that message as a Lua error, so no error jumps over C# frames.
        const string Bootstrap = @"
local ERR, gc, tostr = ...
local rawget, rawset, rawequal, error, setmetatable = rawget, rawset, rawequal, error, setmetatable
local GET, SET, BASE, TYPE = '.get', '.set', '.base', '.type'
local function check(first, ...)
    if rawequal(first, ERR) then error((...), 0) end
    return first, ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
local function index(c, obj, k)
    repeat
        local v = rawget(c, k)
        if v ~= nil then return v end
        local g = rawget(c, GET)[k]
        if g then return g(obj) end
        c = rawget(c, BASE)
    until c == nil
    return nil
end
local function newindex(c, obj, k, v)
    repeat
        local s = rawget(c, SET)[k]
        if s then s(obj, v) return end
        c = rawget(c, BASE)
    until c == nil
    error('field or property ' .. tostring(k) .. ' does not exist', 3)
end
gc, tostr = wrap(gc), wrap(tostr)
local function newclass(c)
    rawset(c, GET, {})
    rawset(c, SET, {})
    rawset(c, '__index', function(obj, k) return index(c, obj, k) end)
    rawset(c, '__newindex', function(obj, k, v) newindex(c, obj, k, v) end)
    rawset(c, '__gc', gc)
    rawset(c, '__tostring', tostr)
    setmetatable(c, { __index = function(t, k) return index(c, t, k) end,
        __newindex = function(t, k, v) newindex(c, t, k, v) end })
end
local function get(t, k) return t[k] end
function typeof(c)
    local t = type(c) == 'table' and rawget(c, TYPE)
    if not t then error('typeof: a bound class expected, got ' .. type(c), 2) end
    return t
end
-- Number keys of the class's objects go to geti and seti (arrays: 0-based, as in C#).
local function indexer(c, geti, seti)
    local get, set = rawget(c, '__index'), rawget(c, '__newindex')
    rawset(c, '__index', function(obj, k)
        if type(k) == 'number' then return geti(obj, k) end
        return get(obj, k)
    end)
    rawset(c, '__newindex', function(obj, k, v)
        if type(k) == 'number' then seti(obj, k, v) else set(obj, k, v) end
    end)
end
return wrap, newclass, get, indexer
";

        internal readonly Lua lua;
        public IntPtr L { get; private set; }
        internal readonly ObjectTranslator translator = new ObjectTranslator();
        internal int tracebackRef;
        int errRef, uboxRef, wrapRef, newClassRef, getRef;
        // Keeps each function handed to native Lua alive as long as the state.
        readonly List<KeraLua.LuaFunction> functions = new List<KeraLua.LuaFunction>();
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        internal readonly HashSet<Type> registered = new HashSet<Type>();

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            stateMap[L] = this;
            if (mainState == null)
            {
                mainState = this;
            }

            lua.NewTable();
            errRef = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            uboxRef = lua.Ref(LuaRegistry.Index);
            lua.GetGlobal("debug");
            lua.GetField(-1, "traceback");
            tracebackRef = lua.Ref(LuaRegistry.Index);
            lua.Pop(1);

            lua.LoadString(Bootstrap, "=tolua");
            lua.RawGetInteger(LuaRegistry.Index, errRef);
            lua.PushCFunction(Keep(Collect));
            lua.PushCFunction(Keep(ptr => Invoke(ToLua.op_ToString, ptr)));
            lua.Call(3, 4);
            int indexerRef = lua.Ref(LuaRegistry.Index);
            getRef = lua.Ref(LuaRegistry.Index);
            newClassRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);

            // Arrays and lists that reach Lua: Length or Count, and items by 0-based index.
            foreach (Type t in new[] { typeof(Array), typeof(List<>) })
            {
                registered.Add(t);
                PushClass(t);
                SetAccessor(".get", t == typeof(Array) ? "Length" : "Count", Count);
                lua.RawGetInteger(LuaRegistry.Index, indexerRef);
                lua.PushCopy(-2);
                PushCSFunction(GetItem);
                PushCSFunction(SetItem);
                lua.Call(3, 0);
                lua.Pop(1);
            }
            lua.Unref(LuaRegistry.Index, indexerRef);
        }

        static int Count(IntPtr L)
        {
            ToLua.Push(L, ((ICollection)ToLua.ToObject(L, 1)).Count);
            return 1;
        }

        static int GetItem(IntPtr L)
        {
            IList list = (IList)ToLua.ToObject(L, 1);
            ToLua.Push(L, list[(int)LuaDLL.luaL_checknumber(L, 2)]);
            return 1;
        }

        static int SetItem(IntPtr L)
        {
            IList list = (IList)ToLua.ToObject(L, 1);
            Type t = list.GetType();
            object value = ToLua.ChangeType(ToLua.ToVarObject(L, 3), t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0]);
            list[(int)LuaDLL.luaL_checknumber(L, 2)] = value;
            return 0;
        }

        /// <summary>The state that L (its main thread or a coroutine of it) belongs to.</summary>
        public static LuaState Get(IntPtr L)
        {
            LuaState state;
            if (stateMap.TryGetValue(L, out state))
            {
                return state;
            }
            stateMap.TryGetValue(Lua.FromIntPtr(L).MainThread.Handle, out state);
            return state;
        }

        /// <summary>Sends print to the log and points require at LuaConst.luaDir.</summary>
        public void Start()
        {
            // Start here only sends print to the log and sets package.path, while tolua's Start
            // also runs its own base Lua script, tolua.lua, so globals that script defines do not
            // exist in this stub.
            lua.LoadString(@"local log = ...
print = function(...)
    local t = table.pack(...)
    for i = 1, t.n do t[i] = tostring(t[i]) end
    log(table.concat(t, '\t'))
end", "=tolua");
            PushCSFunction(Print);
            lua.Call(1, 0);
            if (string.IsNullOrEmpty(LuaConst.luaDir))
            {
                return;
            }
            string dir = LuaConst.luaDir.Replace('\\', '/').TrimEnd('/');
            lua.GetGlobal("package");
            // require here goes through Lua's own package.path searcher over this one folder,
            // whereas tolua routes require through its LuaFileUtils loader and that loader's
            // search paths.
            lua.PushString(dir + "/?.lua;" + dir + "/?/init.lua");
            lua.SetField(-2, "path");
            lua.Pop(1);
        }

        static int Print(IntPtr L)
        {
            UnityEngine.Debug.Log(ToLua.ToString(L, 1));
            return 0;
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            byte[] buffer = Encoding.UTF8.GetBytes(chunk);
            LuaLoadBuffer(buffer, chunkName);
        }

        /// <summary>Runs a file found under LuaConst.luaDir (".lua" may be left off).</summary>
        public void DoFile(string fileName)
        {
            string path = FindFile(fileName);
            if (path == null)
            {
                throw new LuaException(string.Format("cannot open {0}: not found in {1}", fileName, LuaConst.luaDir));
            }
            LuaLoadBuffer(File.ReadAllBytes(path), "@" + fileName);
        }

        static string FindFile(string fileName)
        {
            // tolua finds files through LuaFileUtils, which tries each search path added to it;
            // this stub tries only LuaConst.luaDir, or the bare name when luaDir is empty, so a
            // file that tolua would find under another search path is not found here.
            if (!fileName.EndsWith(".lua"))
            {
                fileName += ".lua";
            }
            string path = string.IsNullOrEmpty(LuaConst.luaDir) ? fileName : Path.Combine(LuaConst.luaDir, fileName);
            return File.Exists(path) ? path : null;
        }

        void LuaLoadBuffer(byte[] buffer, string chunkName)
        {
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, tracebackRef);
            try
            {
                if (lua.LoadBuffer(buffer, chunkName) != LuaStatus.OK || lua.PCall(0, 0, top + 1) != LuaStatus.OK)
                {
                    throw new LuaException(lua.ToString(-1));
                }
            }
            finally
            {
                lua.SetTop(top);
            }
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            return (LuaFunction)GetRef(name, LuaType.Function, beLogMiss);
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            return (LuaTable)GetRef(name, LuaType.Table, beLogMiss);
        }

        // Walks a dotted name from the globals, through tables only.
        LuaBaseRef GetRef(string name, LuaType type, bool beLogMiss)
        {
            int top = lua.GetTop();
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    break;
                }
                lua.PushString(part);
                lua.RawGet(-2);
                lua.Remove(-2);
            }
            LuaBaseRef result = null;
            if (lua.Type(-1) == type)
            {
                int reference = lua.Ref(LuaRegistry.Index);
                result = type == LuaType.Function ? (LuaBaseRef)new LuaFunction(reference, this) : new LuaTable(reference, this);
            }
            else if (beLogMiss)
            {
                UnityEngine.Debug.LogWarning(string.Format("Lua {0} {1} not exists", type == LuaType.Function ? "function" : "table", name));
            }
            lua.SetTop(top);
            return result;
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                return;
            }
            lua.PushString(name);
            lua.RawGet(-2);
            if (lua.Type(-1) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                SetField(-2, name);
            }
        }

        public void EndModule()
        {
            lua.Pop(1);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            registered.Add(t);
            PushClass(t);
            if (baseType != null)
            {
                lua.PushString(".base");
                PushClass(baseType);
                lua.RawSet(-3);
            }
            SetField(-2, name ?? t.Name);
        }

        /// <summary>
        /// The form a wrap calls with a typed null third argument ((Type)null): registered as the
        /// two-type form. Generic, so that a plain null still picks the string form.
        /// </summary>
        public void BeginClass<TName>(Type t, Type baseType, TName name) where TName : Type
        {
            BeginClass(t, baseType);
        }

        public void EndClass()
        {
            lua.Pop(1);
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            lua.Pop(1);
        }

        /// <summary>A table of static members: functions and variables, as a class without a type.</summary>
        public void BeginStaticLibs(string name)
        {
            NewClass();
            SetField(-2, name);
        }

        public void EndStaticLibs()
        {
            lua.Pop(1);
        }

        public void BeginPreLoad()
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "preload");
            lua.Remove(-2);
        }

        public void AddPreLoad(string name, LuaCSFunction func, Type type)
        {
            PushCSFunction(func);
            lua.SetField(-2, name);
        }

        public void EndPreLoad()
        {
            lua.Pop(1);
        }

        /// <summary>What a preload function opens: the module name under the global table.</summary>
        public void BeginPreModule(string name)
        {
            lua.PushGlobalTable();
            BeginModule(name);
        }

        /// <summary>The registry reference of t's class table, made by its wrap's Register.</summary>
        public int GetMetaReference(Type t)
        {
            int reference;
            return classRefs.TryGetValue(t, out reference) ? reference : 0;
        }

        /// <summary>Closes what BeginPreModule opened and leaves the class table as require's result.</summary>
        public void EndPreModule(IntPtr L, int reference)
        {
            lua.Pop(2);
            lua.RawGetInteger(LuaRegistry.Index, reference);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushCSFunction(func);
            lua.PushString(name);
            lua.Insert(-2);
            lua.RawSet(-3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            SetAccessor(".get", name, get);
            SetAccessor(".set", name, set);
        }

        void SetAccessor(string table, string name, LuaCSFunction func)
        {
            if (func == null)
            {
                return;
            }
            lua.PushString(table);
            lua.RawGet(-2);
            lua.PushString(name);
            PushCSFunction(func);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        // Sets the table or class on top into the table below it under name, and leaves it on top.
        void SetField(int index, string name)
        {
            lua.PushString(name);
            lua.PushCopy(-2);
            lua.RawSet(index - 2);
        }

        void NewClass()
        {
            lua.NewTable();
            lua.RawGetInteger(LuaRegistry.Index, newClassRef);
            lua.PushCopy(-2);
            lua.Call(1, 0);
        }

        // Pushes the class table of t, made (empty) if its wrap has not registered yet.
        void PushClass(Type t)
        {
            int reference;
            if (classRefs.TryGetValue(t, out reference))
            {
                lua.RawGetInteger(LuaRegistry.Index, reference);
                return;
            }
            NewClass();
            lua.PushCopy(-1);
            classRefs[t] = lua.Ref(LuaRegistry.Index);
            lua.PushString(".type");
            PushUserData(L, t);
            lua.RawSet(-3);
        }

        internal void PushCSFunction(LuaCSFunction func)
        {
            lua.RawGetInteger(LuaRegistry.Index, wrapRef);
            lua.PushCFunction(Keep(ptr => Invoke(func, ptr)));
            lua.Call(1, 1);
        }

        KeraLua.LuaFunction Keep(KeraLua.LuaFunction func)
        {
            functions.Add(func);
            return func;
        }

        static int Invoke(LuaCSFunction func, IntPtr L)
        {
            try
            {
                return func(L);
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        /// <summary>Leaves ERR and the message on the stack: the calling closure raises them as a Lua error.</summary>
        internal int PushError(IntPtr L, string message)
        {
            Lua l = Lua.FromIntPtr(L);
            l.RawGetInteger(LuaRegistry.Index, errRef);
            l.PushString(message);
            return 2;
        }

        /// <summary>Pushes o as userdata holding its id, one userdata per object while Lua holds it.</summary>
        internal void PushUserData(IntPtr L, object o)
        {
            Lua l = Lua.FromIntPtr(L);
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            int id;
            if (translator.TryGetId(o, out id))
            {
                if (l.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(1);
            }
            id = translator.Add(o);
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), id);
            Type t = o.GetType();
            if (t.IsGenericType && registered.Contains(t.GetGenericTypeDefinition()))
            {
                t = t.GetGenericTypeDefinition();
            }
            while (t != null && !registered.Contains(t))
            {
                t = t.BaseType;
            }
            PushClass(t ?? typeof(object));
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, id);
            l.Remove(-2);
        }

        /// <summary>The object of the userdata at pos, or null when pos holds no userdata of this state.</summary>
        internal object ToUserData(IntPtr L, int pos)
        {
            Lua l = Lua.FromIntPtr(L);
            if (l.Type(pos) != LuaType.UserData)
            {
                return null;
            }
            pos = l.AbsIndex(pos);
            int id = Marshal.ReadInt32(l.ToUserData(pos));
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            l.RawGetInteger(-1, id);
            bool ours = l.RawEqual(-1, pos);
            l.Pop(2);
            return ours ? translator.Get(id) : null;
        }

        int Collect(IntPtr L)
        {
            translator.Remove(Marshal.ReadInt32(Lua.FromIntPtr(L).ToUserData(1)));
            return 0;
        }

        /// <summary>Pushes t[key] for the table at the top, metatables honoured, in protected mode.</summary>
        internal bool GetField(string key)
        {
            lua.RawGetInteger(LuaRegistry.Index, getRef);
            lua.PushCopy(-2);
            lua.PushString(key);
            if (lua.PCall(2, 1, 0) != LuaStatus.OK)
            {
                lua.Pop(1);
                return false;
            }
            return true;
        }

        public void LuaCreateTable(int narr = 0, int nrec = 0)
        {
            lua.CreateTable(narr, nrec);
        }

        public void LuaRawSetI(int tableIndex, int index)
        {
            lua.RawSetInteger(tableIndex, index);
        }

        public void Push(object obj)
        {
            ToLua.Push(L, obj);
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero)
            {
                return;
            }
            stateMap.Remove(L);
            if (mainState == this)
            {
                mainState = null;
            }
            lua.Close();
            L = IntPtr.Zero;
        }
    }
}
