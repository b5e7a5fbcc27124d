/*
 * Exposes GameLogic.Avatar to Lua through the ToLua binding layer. Register must run against a
 * LuaState to record the methods, metamethods and properties under the Avatar class, with Creature
 * named as its base type. Each callback below reads its arguments off the Lua stack by position,
 * with the avatar itself at index 1, calls the matching Avatar member, and returns how many values
 * it pushed back. Method callbacks validate self with CheckObject and insist on an exact argument
 * count. Property accessors fetch self with ToObject and pass a nil-index message with any
 * failure, and every exception is routed to toluaL_exception.
 */
using System;
using LuaInterface;
using GameEffects;

/// <summary>
/// Holds no state: all members are static, and the private callbacks reach Lua only as the
/// LuaCSFunction delegates handed over in Register.
/// </summary>
public class GameLogic_AvatarWrap
{
    /// <summary>
    /// The RegFunction and RegVar calls attach to the class opened by BeginClass, so they must stay
    /// between BeginClass and EndClass.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(GameLogic.Avatar), typeof(GameLogic.Creature), null);
        L.RegFunction("InitComponents", new LuaCSFunction(InitComponents));
        L.RegFunction("InitProperty", new LuaCSFunction(InitProperty));
        L.RegFunction("InitVisible", new LuaCSFunction(InitVisible));
        L.RegFunction("ShowSwimState", new LuaCSFunction(ShowSwimState));
        L.RegFunction("CommandRelive", new LuaCSFunction(CommandRelive));
        L.RegFunction("PlayAwakeCommand", new LuaCSFunction(PlayAwakeCommand));
        L.RegFunction("ChangeAvatar", new LuaCSFunction(ChangeAvatar));
        L.RegFunction("OnMountCallback", new LuaCSFunction(OnMountCallback));
        L.RegFunction("OnUnMountCallback", new LuaCSFunction(OnUnMountCallback));
        L.RegFunction("OnMountSwitchCallback", new LuaCSFunction(OnMountSwitchCallback));
        L.RegFunction("RefreshVisible", new LuaCSFunction(RefreshVisible));
        L.RegFunction("ChangeFlowObject", new LuaCSFunction(ChangeFlowObject));
        L.RegFunction("OnFlowObjectLoaded", new LuaCSFunction(OnFlowObjectLoaded));
        L.RegFunction("SetFlowEnabled", new LuaCSFunction(SetFlowEnabled));
        // __eq is the Lua equality metamethod, so == between two avatars in Lua goes through
        // op_Equality; __tostring uses the shared ToLua.op_ToString.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // flow and follow get both a getter and a setter, so Lua can read and assign them.
        L.RegVar("flow", new LuaCSFunction(get_flow), new LuaCSFunction(set_flow));
        L.RegVar("follow", new LuaCSFunction(get_follow), new LuaCSFunction(set_follow));
        // IsDead, BodyID and AwakeState get a null setter, which leaves them read-only from Lua.
        L.RegVar("IsDead", new LuaCSFunction(get_IsDead), null);
        L.RegVar("BodyID", new LuaCSFunction(get_BodyID), null);
        L.RegVar("AwakeState", new LuaCSFunction(get_AwakeState), null);
        L.EndClass();
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a native callback target, which ahead-of-time
    /// compiled runtimes need to see for the delegate type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitComponents(IntPtr L)
    {
        try
        {
            // The count includes self: a Lua call avatar:InitComponents(3, true, false) leaves
            // four values on the stack and passes, while leaving out any argument fails here.
            ToLua.CheckArgsCount(L, 4);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            // luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 becomes
            // 2 and -2.9 becomes -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
            avatar.InitComponents(arg0, arg1, arg2);
            // Returning 0 tells Lua that no result values were pushed.
            return 0;
        }
        catch (Exception exception)
        {
            // toluaL_exception turns the C# exception into a Lua error so it does not unwind
            // through the native Lua call.
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitProperty(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            avatar.InitProperty();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InitVisible(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            avatar.InitVisible();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShowSwimState(IntPtr L)
    {
        try
        {
            // Two slots: self and one number, truncated to int like the other numeric arguments.
            ToLua.CheckArgsCount(L, 2);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            avatar.ShowSwimState(arg0);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int CommandRelive(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            bool returnValue = avatar.CommandRelive();
            // The bool result is pushed and 1 returned, so the Lua caller receives it as the
            // single return value.
            LuaDLL.lua_pushboolean(L, returnValue);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int PlayAwakeCommand(IntPtr L)
    {
        try
        {
            // Five slots: self, one boolean, then three numbers, each truncated to int.
            ToLua.CheckArgsCount(L, 5);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
            int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
            avatar.PlayAwakeCommand(arg0, arg1, arg2, arg3);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeAvatar(IntPtr L)
    {
        try
        {
            // Seven slots: self, three numbers, then three booleans. The types are checked by
            // position, so passing them in another order fails the checks.
            ToLua.CheckArgsCount(L, 7);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
            bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
            bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
            bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
            avatar.ChangeAvatar(arg0, arg1, arg2, arg3, arg4, arg5);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnMountCallback(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            // The attachment slot is type-checked with the generic CheckObject, the same way self
            // is.
            ActorSystem.AttachmentSlot arg0 = (ActorSystem.AttachmentSlot)ToLua.CheckObject<ActorSystem.AttachmentSlot>(L, 2);
            bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
            avatar.OnMountCallback(arg0, arg1);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnUnMountCallback(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            avatar.OnUnMountCallback();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnMountSwitchCallback(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            avatar.OnMountSwitchCallback();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RefreshVisible(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            avatar.RefreshVisible();
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ChangeFlowObject(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            // The FlowType enum value is fetched with the non-generic CheckObject and a Type
            // argument, then unboxed by the cast.
            GameLogic.Avatar.FlowType arg0 = (GameLogic.Avatar.FlowType)ToLua.CheckObject(L, 2, typeof(GameLogic.Avatar.FlowType));
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            avatar.ChangeFlowObject(arg0, arg1);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OnFlowObjectLoaded(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            GameLogic.Avatar.FlowType arg0 = (GameLogic.Avatar.FlowType)ToLua.CheckObject(L, 2, typeof(GameLogic.Avatar.FlowType));
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            // The loaded GameObject is checked the same way before OnFlowObjectLoaded receives the
            // flow type, number and object together.
            UnityEngine.GameObject arg2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 4, typeof(UnityEngine.GameObject));
            avatar.OnFlowObjectLoaded(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetFlowEnabled(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            GameLogic.Avatar avatar = (GameLogic.Avatar)ToLua.CheckObject<GameLogic.Avatar>(L, 1);
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            avatar.SetFlowEnabled(arg0);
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
            // ToObject does not type-check, so either operand may be nil or any object. A value
            // that is not a UnityEngine.Object throws InvalidCastException here and lands in the
            // catch.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This uses UnityEngine.Object's overloaded ==, under which a destroyed object
            // compares equal to null, rather than plain reference equality.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_flow(IntPtr L)
    {
        // o is declared outside the try so the catch can hand the fetched object, possibly null,
        // to toluaL_exception together with the nil-index message.
        object o = null;
        try
        {
            // Unlike the method callbacks, self is taken with ToObject and not checked, so a nil
            // self reaches the member access below as null and throws there.
            o = ToLua.ToObject(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)o;
            FlowObject ret = avatar.flow;
            // The FlowObject is pushed through the UnityEngine.Object overload of Push.
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception exception)
        {
            // The message names the property, so a failed access reports which field was being
            // indexed.
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index flow on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_follow(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)o;
            FollowObject ret = avatar.follow;
            // follow is pushed through the UnityEngine.Object overload of Push, as flow is.
            ToLua.Push(L, (UnityEngine.Object)ret);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index follow on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_IsDead(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)o;
            bool ret = avatar.IsDead;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index IsDead on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BodyID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)o;
            int ret = avatar.BodyID;
            // BodyID is pushed with lua_pushinteger, while IsDead and AwakeState go out through
            // lua_pushboolean.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index BodyID on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AwakeState(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)o;
            bool ret = avatar.AwakeState;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index AwakeState on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_flow(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)o;
            // Unlike self, the assigned value is type-checked with CheckObject, so a value of
            // another type fails before the field is changed.
            FlowObject arg0 = (FlowObject)ToLua.CheckObject<FlowObject>(L, 2);
            avatar.flow = arg0;
            // A setter pushes nothing, so it returns 0.
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index flow on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_follow(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            GameLogic.Avatar avatar = (GameLogic.Avatar)o;
            // The same check applies to follow, which keeps a wrongly typed value from being
            // stored.
            FollowObject arg0 = (FollowObject)ToLua.CheckObject<FollowObject>(L, 2);
            avatar.follow = arg0;
            return 0;
        }
        catch (Exception exception)
        {
            return LuaDLL.toluaL_exception(L, exception, o, "attempt to index follow on a nil value");
        }
    }
}
