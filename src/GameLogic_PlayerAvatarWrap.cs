/*
 * Exposes GameLogic.PlayerAvatar to Lua scripts through the ToLua bridge, so scripts can issue
 * commands to a player avatar, run its AI and targeting helpers, and read or write its fields.
 * Register runs once per Lua state between BeginClass and EndClass and binds each Lua name to a
 * static callback; every callback later receives only the raw Lua state pointer. Each callback
 * reads its receiver and arguments from fixed stack slots, converts them to C# types, calls the
 * matching avatar member and pushes any result back. Overloads are chosen by argument count, and
 * any exception is turned into a Lua error instead of unwinding into native code.
 */
using System;

public class GameLogic_PlayerAvatarWrap
{
    /// <summary>
    /// Builds the Lua-side class table for PlayerAvatar; every name registered here becomes
    /// callable as obj:Name(...) or readable as obj.Name from scripts, and a member left out of
    /// this list is simply invisible to Lua.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Passing Avatar as the base type links this table to the Avatar wrapper, so members not
        // found here fall through to the base class. The trailing null means no nested outer type.
        L.BeginClass(typeof(GameLogic.PlayerAvatar), typeof(GameLogic.Avatar), null);
        // Each RegFunction pairs a Lua-visible name with a static callback; the strings must match
        // what scripts call, not necessarily the C# names.
        L.RegFunction("InitShadow", InitShadow);
        L.RegFunction("RunCommand", RunCommand);
        L.RegFunction("CommandSwitchWeapon", CommandSwitchWeapon);
        L.RegFunction("CommandIdle", CommandIdle);
        L.RegFunction("CommandDead", CommandDead);
        L.RegFunction("CommandCondition", CommandCondition);
        L.RegFunction("CommandSkill", CommandSkill);
        L.RegFunction("WalkAnimation", WalkAnimation);
        L.RegFunction("InitComponents", InitComponents);
        L.RegFunction("InitVisible", InitVisible);
        L.RegFunction("CapturePosition", CapturePosition);
        L.RegFunction("ShowDirectionArrow", ShowDirectionArrow);
        L.RegFunction("OnMountCallback", OnMountCallback);
        L.RegFunction("LastSkillIsAttack", LastSkillIsAttack);
        L.RegFunction("CheckCommonCD", CheckCommonCD);
        L.RegFunction("EnableTrain", EnableTrain);
        L.RegFunction("InitProperty", InitProperty);
        L.RegFunction("SetCampValueByStandPoint", SetCampValueByStandPoint);
        L.RegFunction("SelectRandomTarget", SelectRandomTarget);
        L.RegFunction("ChangeTargetRandomly", ChangeTargetRandomly);
        L.RegFunction("ClearTargetAll", ClearTargetAll);
        L.RegFunction("SetTargetAll", SetTargetAll);
        L.RegFunction("DetectSceneObjectInRect", DetectSceneObjectInRect);
        L.RegFunction("HasEnemyInRange", HasEnemyInRange);
        L.RegFunction("StartAIModule", StartAIModule);
        L.RegFunction("StopAIModule", StopAIModule);
        L.RegFunction("StartNormalAttack", StartNormalAttack);
        L.RegFunction("StopNormalAttack", StopNormalAttack);
        L.RegFunction("InitAIProperty", InitAIProperty);
        L.RegFunction("SetAutoPickupSetting", SetAutoPickupSetting);
        L.RegFunction("HasSpecifiedEntityInRange", HasSpecifiedEntityInRange);
        // __eq is the Lua equality metamethod, so avatar == other in Lua goes through op_Equality
        // below rather than plain reference comparison of the userdata.
        L.RegFunction("__eq", op_Equality);
        // __tostring lets print and tostring in Lua show the wrapped C# object instead of a
        // userdata address.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // RegVar binds a property name to a getter and a setter; reads and writes of
        // obj.ShowGotoMarker in Lua are routed through these callbacks.
        L.RegVar("ShowGotoMarker", get_ShowGotoMarker, set_ShowGotoMarker);
        L.RegVar("actorFormation", get_actorFormation, set_actorFormation);
        L.RegVar("mTailCommand", get_mTailCommand, set_mTailCommand);
        L.RegVar("AIConfigID", get_AIConfigID, set_AIConfigID);
        L.RegVar("StopCheckEntityInRangeWhenAIRunning", get_StopCheckEntityInRangeWhenAIRunning, set_StopCheckEntityInRangeWhenAIRunning);
        L.RegVar("CheckEntityInRangeTypo", get_CheckEntityInRangeTypo, set_CheckEntityInRangeTypo);
        // petAttr is a static member of PlayerAvatar, so its accessors below ignore any instance
        // and share one value across all avatars.
        L.RegVar("petAttr", get_petAttr, set_petAttr);
        // A null setter makes the member read-only from Lua; only its getter is bound, so scripts
        // can read AttackSpeed, HP, MAXHP, MP and IsNetworkStateBattle but cannot assign them.
        L.RegVar("AttackSpeed", get_AttackSpeed, null);
        L.RegVar("HP", get_HP, null);
        L.RegVar("MAXHP", get_MAXHP, null);
        L.RegVar("MP", get_MP, null);
        L.RegVar("IsNetworkStateBattle", get_IsNetworkStateBattle, null);
        L.RegVar("SwitchingWeapon", get_SwitchingWeapon, set_SwitchingWeapon);
        L.RegVar("AIUseAttackOnly", get_AIUseAttackOnly, set_AIUseAttackOnly);
        L.RegVar("AILockMode", get_AILockMode, set_AILockMode);
        // Closes the class table opened by BeginClass; registrations after this point would land
        // in whatever table is current instead.
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets ahead-of-time compiled builds hand this static method to native Lua as a
    /// C function pointer. The returned int is the count of values pushed for Lua; 0 means the call
    /// returns nothing to the script.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InitShadow(IntPtr L)
    {
        // Every callback wraps its body so a C# exception never crosses into native Lua code,
        // where it could not be unwound.
        try
        {
            // Slot 1 is the receiver from the colon call and slot 2 the shadow value, so exactly
            // two stack values are required; any other count raises a Lua error before touching
            // the object.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckObject raises a Lua argument error when slot 1 holds something that is not a
            // PlayerAvatar.
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            // Lua numbers arrive as doubles; the cast drops the fractional part toward zero, so
            // 2.9 becomes 2 and -2.9 becomes -2.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.InitShadow(arg0);
            return 0;
        }
        catch (Exception e)
        {
            // Converts the caught exception into a Lua error on this state; the int it returns
            // only satisfies the signature.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards a Command object from slot 2 straight to the avatar; the argument must already be a
    /// wrapped GameState.Command.Command, not a table.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int RunCommand(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            GameState.Command.Command arg0 = (GameState.Command.Command)LuaInterface.ToLua.CheckObject<GameState.Command.Command>(L, 2);
            obj.RunCommand(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the receiver and returns the avatar's bool result, so one value (true or false)
    /// is pushed and 1 is returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CommandSwitchWeapon(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool ret = obj.CommandSwitchWeapon();
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same shape as CommandSwitchWeapon: receiver only, one boolean pushed back to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CommandIdle(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool ret = obj.CommandIdle();
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Needs four stack values: the receiver, an integer, a boolean and a 64-bit integer, in that
    /// order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CommandDead(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            // tolua_checkint64 reads a full 64-bit value, so an id above 2^53 reaches C# unchanged
            // instead of being rounded as a double would be.
            long arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
            bool ret = obj.CommandDead(arg0, arg1, arg2);
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; pushes the bool returned by the avatar's CommandCondition.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CommandCondition(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool ret = obj.CommandCondition();
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Resolves optional trailing parameters by counting stack values, since Lua has no overload
    /// resolution; 4 to 7 values are accepted, anything else is rejected.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CommandSkill(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of values on the stack, receiver included, so the count
            // is always one more than the visible script arguments.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Three script arguments plus the receiver: the remaining three parameters are filled
            // with defaults below.
            if (count == 4)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                Int32 arg1 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                // Example: avatar:CommandSkill(101, 2, true) gives count 4 and calls
                // CommandSkill(101, 2, true, 0, -1.0f, -1.0f); the 0 and the two -1.0f values are
                // fixed here, not taken from Lua.
                bool ret = obj.CommandSkill(arg0, arg1, arg2, 0, -1.0f, -1.0f);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 5)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                Int32 arg1 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                long arg3 = LuaInterface.LuaDLL.tolua_checkint64(L, 5);
                // Five values: the 64-bit fourth argument comes from Lua, while both floats still
                // default to -1.0f.
                bool ret = obj.CommandSkill(arg0, arg1, arg2, arg3, -1.0f, -1.0f);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 6)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                Int32 arg1 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                long arg3 = LuaInterface.LuaDLL.tolua_checkint64(L, 5);
                float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                // Six values: the first float is supplied and only the last one falls back to
                // -1.0f.
                bool ret = obj.CommandSkill(arg0, arg1, arg2, arg3, arg4, -1.0f);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 7)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                Int32 arg1 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                long arg3 = LuaInterface.LuaDLL.tolua_checkint64(L, 5);
                float arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
                float arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
                // Seven values: every parameter is taken from Lua and no default is used.
                bool ret = obj.CommandSkill(arg0, arg1, arg2, arg3, arg4, arg5);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }

            // Reached for a count of 3 or fewer or 8 or more; luaL_throw raises the Lua error, and
            // its return value only satisfies the method signature.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.PlayerAvatar.CommandSkill");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One optional boolean; a call with just the receiver behaves as if true had been passed.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int WalkAnimation(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                // Count 1 means no argument was given, so the true default is applied here.
                obj.WalkAnimation(true);
                return 0;
            }
            else if (count == 2)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                obj.WalkAnimation(arg0);
                return 0;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.PlayerAvatar.WalkAnimation");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Four stack values: receiver, one integer and two booleans, passed in order to
    /// InitComponents.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InitComponents(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
            obj.InitComponents(arg0, arg1, arg2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; nothing is pushed back, so the Lua call yields no value.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InitVisible(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            obj.InitVisible();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a Vector3 and returns the list of FormationUnit values the avatar builds for that
    /// position.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CapturePosition(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            // ToVector3 reads slot 2 as a Unity Vector3 in whatever form the bridge encodes
            // vectors on the Lua side.
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            System.Collections.Generic.List<ActorSystem.FormationUnit> ret = obj.CapturePosition(arg0);
            // PushSealed wraps the List as a userdata of that exact generic type, so Lua sees the
            // C# list object itself rather than a converted Lua table.
            LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<ActorSystem.FormationUnit>>(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One boolean after the receiver, forwarded as the flag to ShowDirectionArrow; nothing is
    /// returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ShowDirectionArrow(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.ShowDirectionArrow(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Slot 2 must be a wrapped ActorSystem.AttachmentSlot and slot 3 a boolean; both go to
    /// OnMountCallback in that order.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int OnMountCallback(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            ActorSystem.AttachmentSlot arg0 = (ActorSystem.AttachmentSlot)LuaInterface.ToLua.CheckObject<ActorSystem.AttachmentSlot>(L, 2);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            obj.OnMountCallback(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; pushes the boolean returned by LastSkillIsAttack.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LastSkillIsAttack(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool ret = obj.LastSkillIsAttack();
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One integer after the receiver; the boolean result of CheckCommonCD is pushed back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int CheckCommonCD(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool ret = obj.CheckCommonCD(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// One boolean after the receiver, passed to EnableTrain; no value is returned to Lua.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int EnableTrain(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.EnableTrain(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; calls InitProperty and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InitProperty(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            obj.InitProperty();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Two overloads told apart by count: with just the receiver, or with one extra Creature.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetCampValueByStandPoint(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Only the receiver: calls the parameterless overload.
            if (count == 1)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                bool ret = obj.SetCampValueByStandPoint();
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 2)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                // Slot 2 must hold a wrapped GameLogic.Creature; a value of another type raises a
                // Lua argument error.
                GameLogic.Creature arg0 = (GameLogic.Creature)LuaInterface.ToLua.CheckObject<GameLogic.Creature>(L, 2);
                bool ret = obj.SetCampValueByStandPoint(arg0);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.PlayerAvatar.SetCampValueByStandPoint");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes a boolean and an integer and returns a 64-bit value from SelectRandomTarget.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SelectRandomTarget(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            Int32 arg1 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            long ret = obj.SelectRandomTarget(arg0, arg1);
            // The long result is pushed as a 64-bit value so large ids keep full precision on the
            // Lua side.
            LuaInterface.LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Needs five values: receiver, boolean, two floats and an integer; the 64-bit result is pushed
    /// like SelectRandomTarget's.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ChangeTargetRandomly(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 5);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            Int32 arg3 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
            long ret = obj.ChangeTargetRandomly(arg0, arg1, arg2, arg3);
            LuaInterface.LuaDLL.tolua_pushint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; calls ClearTargetAll and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ClearTargetAll(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            obj.ClearTargetAll();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Slot 2 is read as a 64-bit integer and slot 3 as a boolean before both go to SetTargetAll.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetTargetAll(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            obj.SetTargetAll(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Six stack values: receiver, integer, two floats and two booleans; the Creature found by
    /// DetectSceneObjectInRect is pushed back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int DetectSceneObjectInRect(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 6);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
            bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
            GameLogic.Creature ret = obj.DetectSceneObjectInRect(arg0, arg1, arg2, arg3, arg4);
            // ToLua.Push selects how to wrap the returned object for Lua, so the script receives
            // the Creature itself.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver plus an integer, a float and a boolean; the result is an int, not a bool.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int HasEnemyInRange(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
            int ret = obj.HasEnemyInRange(arg0, arg1, arg2);
            // The int result is pushed as a Lua integer, so scripts must compare it with numbers
            // rather than test it as a boolean.
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Accepts 4 or 5 stack values; the fifth, a second string, is optional.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StartAIModule(IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 4)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                // Without the optional fifth value, null is passed as the last string argument.
                int ret = obj.StartAIModule(arg0, arg1, arg2, null);
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }
            else if (count == 5)
            {
                GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                string arg3 = LuaInterface.ToLua.CheckString(L, 5);
                int ret = obj.StartAIModule(arg0, arg1, arg2, arg3);
                LuaInterface.LuaDLL.lua_pushinteger(L, ret);
                return 1;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.PlayerAvatar.StartAIModule");
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; calls StopAIModule and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StopAIModule(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            obj.StopAIModule();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; the int returned by StartNormalAttack is pushed as a Lua integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StartNormalAttack(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            int ret = obj.StartNormalAttack();
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; calls StopNormalAttack and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int StopNormalAttack(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            obj.StopNormalAttack();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver only; calls InitAIProperty and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int InitAIProperty(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            obj.InitAIProperty();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Receiver, an integer and a boolean, forwarded in order to SetAutoPickupSetting.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int SetAutoPickupSetting(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
            obj.SetAutoPickupSetting(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Five values: receiver, integer, a table of ints, a float and a boolean; the int result is
    /// pushed back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int HasSpecifiedEntityInRange(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 5);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)LuaInterface.ToLua.CheckObject<GameLogic.PlayerAvatar>(L, 1);
            Int32 arg0 = (Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // CheckNumberArray turns the Lua value in slot 3 into a C# int array, which is then
            // handed to the avatar method.
            int[] arg1 = LuaInterface.ToLua.CheckNumberArray<int>(L, 3);
            float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
            bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
            int ret = obj.HasSpecifiedEntityInRange(arg0, arg1, arg2, arg3);
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Backs the __eq metamethod; both operands are read as UnityEngine.Object, so the comparison
    /// uses Unity's equality operator.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so either operand may be any wrapped object or nil; a
            // non-Unity object makes the cast throw and the error goes to Lua.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
            // avatar compares equal to nil here.
            bool o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Property getter: slot 1 is the object being indexed. Unlike the methods above, no count or
    /// type check is done before the cast.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_ShowGotoMarker(IntPtr L)
    {
        // Declared outside the try so the catch can pass whatever was read from slot 1 to the
        // error helper.
        object o = null;

        try
        {
            // ToObject returns the wrapped C# object without checking its type; a wrong type makes
            // the cast below throw InvalidCastException.
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool ret = obj.ShowGotoMarker;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // Passing o with a nil-index message lets the error name ShowGotoMarker when the
            // receiver was missing instead of reporting only the null dereference.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowGotoMarker on a nil value");
        }
    }

    /// <summary>
    /// Pushes the ActorFormation stored on the avatar through ToLua.Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_actorFormation(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            ActorSystem.ActorFormation ret = obj.actorFormation;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index actorFormation on a nil value");
        }
    }

    /// <summary>
    /// Reads mTailCommand and pushes it with PushObject as a wrapped TailCommand object.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_mTailCommand(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            GameState.Command.TailCommand ret = obj.mTailCommand;
            // PushObject wraps the value as a generic object for Lua, unlike the typed Push used
            // for actorFormation.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTailCommand on a nil value");
        }
    }

    /// <summary>
    /// Pushes AIConfigID as a Lua integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_AIConfigID(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            int ret = obj.AIConfigID;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AIConfigID on a nil value");
        }
    }

    /// <summary>
    /// Pushes the StopCheckEntityInRangeWhenAIRunning flag as a Lua boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_StopCheckEntityInRangeWhenAIRunning(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool ret = obj.StopCheckEntityInRangeWhenAIRunning;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StopCheckEntityInRangeWhenAIRunning on a nil value");
        }
    }

    /// <summary>
    /// Pushes CheckEntityInRangeTypo as a Lua integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_CheckEntityInRangeTypo(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            int ret = obj.CheckEntityInRangeTypo;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CheckEntityInRangeTypo on a nil value");
        }
    }

    /// <summary>
    /// Static getter: slot 1 is never read, so the value is the same whichever avatar or class
    /// table Lua indexes.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_petAttr(IntPtr L)
    {
        try
        {
            // PushObject hands the shared monster_attr value to Lua as a wrapped object.
            LuaInterface.ToLua.PushObject(L, GameLogic.PlayerAvatar.petAttr);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// AttackSpeed is a float and is pushed as a Lua number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_AttackSpeed(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            float ret = obj.AttackSpeed;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackSpeed on a nil value");
        }
    }

    /// <summary>
    /// HP is an unsigned 64-bit value; tolua_pushuint64 keeps it exact where a plain Lua number
    /// would lose precision above 2^53.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_HP(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            System.UInt64 ret = obj.HP;
            LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
        }
    }

    /// <summary>
    /// MAXHP goes through the same unsigned 64-bit push as HP, so scripts compare the two using the
    /// same 64-bit representation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_MAXHP(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            System.UInt64 ret = obj.MAXHP;
            LuaInterface.LuaDLL.tolua_pushuint64(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MAXHP on a nil value");
        }
    }

    /// <summary>
    /// MP is a 32-bit unsigned value; every such value fits exactly in a double, so lua_pushnumber
    /// loses nothing here.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_MP(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            System.UInt32 ret = obj.MP;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MP on a nil value");
        }
    }

    /// <summary>
    /// Read-only flag; pushes IsNetworkStateBattle as a boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_IsNetworkStateBattle(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool ret = obj.IsNetworkStateBattle;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNetworkStateBattle on a nil value");
        }
    }

    /// <summary>
    /// Pushes the SwitchingWeapon flag as a boolean; its setter is further down.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_SwitchingWeapon(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool ret = obj.SwitchingWeapon;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SwitchingWeapon on a nil value");
        }
    }

    /// <summary>
    /// Pushes the AIUseAttackOnly flag as a boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_AIUseAttackOnly(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool ret = obj.AIUseAttackOnly;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AIUseAttackOnly on a nil value");
        }
    }

    /// <summary>
    /// Pushes AILockMode as a Lua integer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_AILockMode(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            int ret = obj.AILockMode;
            LuaInterface.LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AILockMode on a nil value");
        }
    }

    /// <summary>
    /// Property setter: Lua passes the object in slot 1 and the assigned value in slot 2, so
    /// obj.ShowGotoMarker = true arrives as (obj, true).
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_ShowGotoMarker(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            // luaL_checkboolean raises a Lua error for a non-boolean value, so a number such as 1
            // is rejected rather than treated as true.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.ShowGotoMarker = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowGotoMarker on a nil value");
        }
    }

    /// <summary>
    /// Assigns a new ActorFormation; slot 2 must already be a wrapped ActorSystem.ActorFormation.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_actorFormation(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            // CheckObject enforces the ActorFormation type before the field is touched, so a wrong
            // value leaves the old formation in place.
            ActorSystem.ActorFormation arg0 = (ActorSystem.ActorFormation)LuaInterface.ToLua.CheckObject<ActorSystem.ActorFormation>(L, 2);
            obj.actorFormation = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index actorFormation on a nil value");
        }
    }

    /// <summary>
    /// Assigns mTailCommand from slot 2, which must be a wrapped GameState.Command.TailCommand.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_mTailCommand(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            GameState.Command.TailCommand arg0 = (GameState.Command.TailCommand)LuaInterface.ToLua.CheckObject<GameState.Command.TailCommand>(L, 2);
            obj.mTailCommand = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTailCommand on a nil value");
        }
    }

    /// <summary>
    /// Stores AIConfigID from a Lua number; a fractional value is truncated toward zero, so 12.7 is
    /// stored as 12.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_AIConfigID(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.AIConfigID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AIConfigID on a nil value");
        }
    }

    /// <summary>
    /// Assigns StopCheckEntityInRangeWhenAIRunning from a Lua boolean in slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_StopCheckEntityInRangeWhenAIRunning(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.StopCheckEntityInRangeWhenAIRunning = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StopCheckEntityInRangeWhenAIRunning on a nil value");
        }
    }

    /// <summary>
    /// Stores CheckEntityInRangeTypo from a Lua number, truncated to int the same way as
    /// AIConfigID.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_CheckEntityInRangeTypo(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.CheckEntityInRangeTypo = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CheckEntityInRangeTypo on a nil value");
        }
    }

    /// <summary>
    /// Static setter: slot 1 is ignored and only the value in slot 2 is used, so assigning through
    /// any avatar changes petAttr for all of them.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_petAttr(IntPtr L)
    {
        try
        {
            // Slot 2 must hold a wrapped NetWorkUnit.monster_attr; the check happens before the
            // shared static field is written.
            NetWorkUnit.monster_attr arg0 = (NetWorkUnit.monster_attr)LuaInterface.ToLua.CheckObject<NetWorkUnit.monster_attr>(L, 2);
            GameLogic.PlayerAvatar.petAttr = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Assigns SwitchingWeapon from a Lua boolean; this is one of the few writable fields next to
    /// the read-only stats above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_SwitchingWeapon(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.SwitchingWeapon = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SwitchingWeapon on a nil value");
        }
    }

    /// <summary>
    /// Assigns AIUseAttackOnly from a Lua boolean in slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_AIUseAttackOnly(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.AIUseAttackOnly = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AIUseAttackOnly on a nil value");
        }
    }

    /// <summary>
    /// Stores AILockMode from a Lua number, dropping any fractional part toward zero before the
    /// assignment.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_AILockMode(IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            GameLogic.PlayerAvatar obj = (GameLogic.PlayerAvatar)o;
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.AILockMode = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AILockMode on a nil value");
        }
    }
}
