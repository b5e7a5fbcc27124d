/*
 * Exposes GameLogic.CollectableCreature to Lua via ToLua, with NPCBase named as the base type, and
 * registers InitProperty plus the __eq and __tostring metamethods. The callbacks use the same
 * stack convention: self at index 1, an exact argument count, and exceptions handed to
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class GameLogic_CollectableCreatureWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(GameLogic.CollectableCreature), typeof(GameLogic.NPCBase), null);
        L.RegFunction("InitProperty", new LuaCSFunction(InitProperty));
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitProperty(IntPtr L)
    {
        try
        {
            // Only self is expected, so collectableCreature:InitProperty() passes and any extra
            // argument fails the count check.
            ToLua.CheckArgsCount(L, 1);
            GameLogic.CollectableCreature collectableCreature = (GameLogic.CollectableCreature)ToLua.CheckObject<GameLogic.CollectableCreature>(L, 1);
            collectableCreature.InitProperty();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }
}
