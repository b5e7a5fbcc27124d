// Stand-in for tolua's LuaFunction (LuaInterface): a Lua function that C# calls in protected mode.
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        int oldTop = -1;
        int argCount = 0;

        public LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        /// <summary>Pushes the error handler and the function; arguments follow with Push.</summary>
        public void BeginPCall()
        {
            Lua l = luaState.lua;
            oldTop = l.GetTop();
            argCount = 0;
            l.RawGetInteger(LuaRegistry.Index, luaState.tracebackRef);
            Push();
        }

        public void Push(object arg)
        {
            ToLua.Push(luaState.L, arg);
            ++argCount;
        }

        /// <summary>Counts one argument the caller pushed onto the stack itself.</summary>
        public void PushOne()
        {
            ++argCount;
        }

        public void PCall()
        {
            Lua l = luaState.lua;
            if (l.PCall(argCount, -1, oldTop + 1) != LuaStatus.OK)
            {
                string error = l.ToString(-1);
                EndPCall();
                throw new LuaException(error);
            }
        }

        public void EndPCall()
        {
            if (oldTop != -1)
            {
                luaState.lua.SetTop(oldTop);
                oldTop = -1;
                argCount = 0;
            }
        }

        /// <summary>The first result of the last PCall, as T.</summary>
        public T CheckValue<T>()
        {
            return StackTraits<T>.Check(luaState.L, oldTop + 2);
        }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        public void Call<T1>(T1 arg1)
        {
            BeginPCall();
            Push(arg1);
            PCall();
            EndPCall();
        }

        public R Invoke<T1, R>(T1 arg1)
        {
            BeginPCall();
            Push(arg1);
            PCall();
            R result = CheckValue<R>();
            EndPCall();
            return result;
        }
    }
}
