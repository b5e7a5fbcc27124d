/// <summary>
/// Exposes NetWorkUnit.NetAttributeBase to Lua through tolua. Register builds a class table whose
/// keys point at the static callbacks below. Each callback reads its arguments off the Lua stack,
/// calls the matching C# member and pushes any result back. Every typed getter and setter takes the
/// object in stack slot 1 and an int key in slot 2, and setters pick a C# overload by argument
/// count. The six change-event members become Lua fields whose reads and writes go through paired
/// get_ and set_ callbacks, and every callback catches its exceptions and hands them to tolua's
/// exception helper instead of letting them propagate.
/// </summary>
public class NetWorkUnit_NetAttributeBaseWrap
{
    /// <summary>
    /// Register must run against the LuaState before scripts use NetAttributeBase, because every
    /// name below exists on the Lua side only once it has been registered here.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // BeginClass opens the class with System.Object as its base, and each RegFunction and
        // RegVar call after it attaches to this open class until EndClass closes it, so new
        // entries belong between the two.
        L.BeginClass(typeof(NetWorkUnit.NetAttributeBase), typeof(System.Object));
        // Each RegFunction maps a Lua key to a static callback, and the string is the name scripts
        // use. For example, obj:GetInt(3) in Lua reaches the GetInt callback below with obj in
        // slot 1 and 3 in slot 2.
        L.RegFunction("GetInt", GetInt);
        L.RegFunction("SetInt", SetInt);
        L.RegFunction("GetByte", GetByte);
        L.RegFunction("SetByte", SetByte);
        L.RegFunction("GetUInt", GetUInt);
        L.RegFunction("SetUInt", SetUInt);
        L.RegFunction("GetLong", GetLong);
        L.RegFunction("SetLong", SetLong);
        L.RegFunction("GetULong", GetULong);
        L.RegFunction("SetULong", SetULong);
        L.RegFunction("GetString", GetString);
        L.RegFunction("SetString", SetString);
        L.RegFunction("GetFloat", GetFloat);
        L.RegFunction("SetFloat", SetFloat);
        L.RegFunction("DoneAttrChange", DoneAttrChange);
        // The Guard getters are separate keys; each calls the C# method of the same name and
        // pushes its result the same way as the plain getter of its type.
        L.RegFunction("GetIntGuard", GetIntGuard);
        L.RegFunction("GetUIntGuard", GetUIntGuard);
        L.RegFunction("GetLongGuard", GetLongGuard);
        L.RegFunction("GetULongGuard", GetULongGuard);
        L.RegFunction("GetStringGuard", GetStringGuard);
        // New maps to the zero-argument constructor wrapper, so scripts create instances with a
        // dot, as NetAttributeBase.New(). A colon call would pass the class table as an argument
        // and reach the error branch.
        L.RegFunction("New", _CreateNetWorkUnit_NetAttributeBase);
        // __tostring is a Lua metamethod key, so tostring(obj) and print(obj) in Lua route through
        // tolua's op_ToString rather than through a named method.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // RegVar pairs a getter and a setter under one field name. Reading obj.OnIntChangeEvent in
        // Lua calls get_OnIntChangeEvent, and assigning to it calls set_OnIntChangeEvent.
        L.RegVar("OnIntChangeEvent", get_OnIntChangeEvent, set_OnIntChangeEvent);
        L.RegVar("OnUIntChangeEvent", get_OnUIntChangeEvent, set_OnUIntChangeEvent);
        L.RegVar("OnLongChangeEvent", get_OnLongChangeEvent, set_OnLongChangeEvent);
        // Lua keys are case-sensitive, so scripts must write OnUlongChangeEvent with a lowercase l
        // here, even though the method keys spell ULong.
        L.RegVar("OnUlongChangeEvent", get_OnUlongChangeEvent, set_OnUlongChangeEvent);
        L.RegVar("OnStringChangeEvent", get_OnStringChangeEvent, set_OnStringChangeEvent);
        L.RegVar("OnFloatChangeEvent", get_OnFloatChangeEvent, set_OnFloatChangeEvent);
        L.EndClass();
    }

    /// <summary>
    /// The MonoPInvokeCallback attribute marks the method as callable from native code.
    /// Ahead-of-time compiled runtimes such as IL2CPP need this before a static C# method can be
    /// handed to Lua as a C function.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateNetWorkUnit_NetAttributeBase(System.IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments Lua passed, and only zero is accepted. Both
            // New(1) and a colon call therefore reach luaL_throw.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                NetWorkUnit.NetAttributeBase obj = new NetWorkUnit.NetAttributeBase();
                // PushObject leaves the new instance on the Lua stack, and returning 1 tells Lua
                // that exactly one result was pushed.
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            else
            {
                // luaL_throw raises a Lua error carrying this text, so the script's error names
                // the constructor that was misused.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NetWorkUnit.NetAttributeBase.New");
            }
        }
        catch(System.Exception e)
        {
            // Exceptions from the constructor go to toluaL_exception, which reports them as a Lua
            // error. A C# exception must not unwind through the native Lua frames that called this
            // method.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetInt(System.IntPtr L)
    {
        try
        {
            // CheckArgsCount demands exactly two stack slots, the object and the key, and raises a
            // Lua error for any other count. Both obj:GetInt() and obj:GetInt(1, 2) fail here
            // before the object is read.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // CheckObject requires slot 1 to hold a NetAttributeBase. A dot call such as
            // NetAttributeBase.GetInt(5, 6) puts 5 in slot 1 and fails this check.
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            // The key arrives as a Lua number, which is a double, and the int cast drops any
            // fraction toward zero. For example, 3.9 reads key 3 and -2.7 reads key -2.
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            int o = obj.GetInt(arg0);
            // The int goes back with lua_pushinteger, and returning 1 says one value was left on
            // the stack for the caller.
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetInt(System.IntPtr L)
    {
        try
        {
            // Setters accept two shapes, chosen only by stack size. Three slots (object, key,
            // value) call the two-argument C# overload, and four slots add a boolean and call the
            // three-argument one.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // The value is truncated the same way as the key, so obj:SetInt(k, 7.8) passes 7.
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.SetInt(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                // luaL_checkboolean requires slot 4 to be a boolean. What the flag changes is
                // decided inside NetAttributeBase.SetInt.
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.SetInt(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                // Any other count, such as obj:SetInt(1) with two slots or a call with five slots,
                // raises an error naming the method.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NetWorkUnit.NetAttributeBase.SetInt");
            }
        }
        catch (System.Exception e)
        {
            // Exceptions thrown by SetInt itself are caught here too, along with those from the
            // argument checks, and are reported to Lua.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetByte(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            byte o = obj.GetByte(arg0);
            // The byte is widened to a double with lua_pushnumber rather than lua_pushinteger, and
            // every value from 0 to 255 survives exactly.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetByte(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // The double from Lua is narrowed to byte, so a fraction is dropped; for example,
                // 12.6 is passed as 12.
                byte arg1 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.SetByte(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                byte arg1 = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                // The optional boolean is read the same way as in SetInt, and only its presence
                // selects the three-argument overload.
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.SetByte(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NetWorkUnit.NetAttributeBase.SetByte");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetUInt(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            uint o = obj.GetUInt(arg0);
            // The uint goes out as a double through lua_pushnumber. A double holds every uint
            // exactly, so 4294967295 reaches Lua unchanged.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetUInt(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // The value is cast from double to uint with the fraction dropped; for example,
                // 3000000000.5 is passed as 3000000000.
                uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.SetUInt(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.SetUInt(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NetWorkUnit.NetAttributeBase.SetUInt");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetLong(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            long o = obj.GetLong(arg0);
            // tolua_pushint64 is used instead of lua_pushnumber because a double is exact for
            // integers only up to 2^53. A long such as 9007199254740993 would otherwise round to
            // 9007199254740992.
            LuaInterface.LuaDLL.tolua_pushint64(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetLong(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // tolua_checkint64 reads slot 3 through tolua's 64-bit path instead of a double,
                // which keeps the full long range for the value. The key in slot 2 still goes
                // through the double-to-int cast.
                long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
                obj.SetLong(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.SetLong(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NetWorkUnit.NetAttributeBase.SetLong");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetULong(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ulong o = obj.GetULong(arg0);
            // tolua_pushuint64 keeps all 64 bits, including values such as 18446744073709551615
            // that no double holds exactly.
            LuaInterface.LuaDLL.tolua_pushuint64(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetULong(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // Slot 3 is read through tolua's unsigned 64-bit path, matching the push in
                // GetULong, so large values written from Lua keep all their bits.
                ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
                obj.SetULong(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                ulong arg1 = LuaInterface.LuaDLL.tolua_checkuint64(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.SetULong(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NetWorkUnit.NetAttributeBase.SetULong");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetString(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            string o = obj.GetString(arg0);
            // Unlike the numeric getters, the result goes out through lua_pushstring as a Lua
            // string.
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetString(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // CheckString reads slot 3 in both branches. The branches differ only in whether
                // slot 4 is read and which overload is called.
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                obj.SetString(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                string arg1 = LuaInterface.ToLua.CheckString(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                obj.SetString(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NetWorkUnit.NetAttributeBase.SetString");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetFloat(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            float o = obj.GetFloat(arg0);
            // The float is widened to a double for Lua, which exposes its binary value; for
            // example, 0.1f arrives as about 0.100000001490116.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetFloat(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                // The double is rounded to the nearest float, so 0.1 from Lua is held as about
                // 0.100000001490116 in single precision.
                float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                obj.SetFloat(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
                int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
                // The same three-or-four-slot dispatch applies, with the boolean passed to the
                // three-argument SetFloat.
                obj.SetFloat(arg0, arg1, arg2);
                return 0;
            }
            else
            {
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NetWorkUnit.NetAttributeBase.SetFloat");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DoneAttrChange(System.IntPtr L)
    {
        try
        {
            // DoneAttrChange takes only the object, so it is called as obj:DoneAttrChange(). Any
            // extra argument fails the count check.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            obj.DoneAttrChange();
            // Returning 0 tells Lua that nothing was pushed, since DoneAttrChange produces no
            // value.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetIntGuard(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // This has the same stack shape and integer push as GetInt; only the C# method called
            // differs.
            int o = obj.GetIntGuard(arg0);
            LuaInterface.LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetUIntGuard(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            uint o = obj.GetUIntGuard(arg0);
            // Like GetUInt, the unsigned result goes out as a double, which is exact for the whole
            // uint range.
            LuaInterface.LuaDLL.lua_pushnumber(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetLongGuard(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            long o = obj.GetLongGuard(arg0);
            // The 64-bit push matches GetLong for the same reason: a double would round longs
            // beyond 2^53.
            LuaInterface.LuaDLL.tolua_pushint64(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetULongGuard(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            ulong o = obj.GetULongGuard(arg0);
            // The unsigned 64-bit push matches GetULong, so the full ulong range reaches Lua
            // intact.
            LuaInterface.LuaDLL.tolua_pushuint64(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetStringGuard(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)LuaInterface.ToLua.CheckObject<NetWorkUnit.NetAttributeBase>(L, 1);
            int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            string o = obj.GetStringGuard(arg0);
            // The string result is pushed exactly as in GetString.
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_OnIntChangeEvent(System.IntPtr L)
    {
        // o is declared outside the try so the catch can pass it to toluaL_exception together with
        // the nil-index message. The report can then reflect whether the receiver itself was nil.
        object o = null;
        try
        {
            // ToObject reads slot 1 without the type check that CheckObject does in the methods
            // above. A value of another type fails the cast with InvalidCastException, a null o
            // makes the member read throw NullReferenceException, and both land in the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            NetWorkUnit.NetAttributeBase.OnIntChangeEVT ret = obj.OnIntChangeEvent;
            // The stored delegate itself is pushed, so Lua receives the handler currently held by
            // the object.
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            // The text mirrors Lua's own wording for indexing nil and is handed over together with
            // o.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnIntChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_OnUIntChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // This follows the get_OnIntChangeEvent pattern with the OnUIntChangeEVT delegate
            // type. The field name in the catch message matches the registered key.
            NetWorkUnit.NetAttributeBase.OnUIntChangeEVT ret = obj.OnUIntChangeEvent;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnUIntChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_OnLongChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same getter pattern applies with the OnLongChangeEVT delegate type.
            NetWorkUnit.NetAttributeBase.OnLongChangeEVT ret = obj.OnLongChangeEvent;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLongChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_OnUlongChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The member and message keep the lowercase l spelling that RegVar registered for this
            // field.
            NetWorkUnit.NetAttributeBase.OnUlongChangeEVT ret = obj.OnUlongChangeEvent;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnUlongChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_OnStringChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same getter pattern applies with the OnStringChangeEVT delegate type.
            NetWorkUnit.NetAttributeBase.OnStringChangeEVT ret = obj.OnStringChangeEvent;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnStringChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_OnFloatChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same getter pattern applies with the OnFloatChangeEVT delegate type.
            NetWorkUnit.NetAttributeBase.OnFloatChangeEVT ret = obj.OnFloatChangeEvent;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFloatChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OnIntChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            // For a Lua assignment obj.OnIntChangeEvent = f, slot 1 holds obj and slot 2 holds f.
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // CheckDelegate takes a plain Lua function, nil or a delegate of this type.
            NetWorkUnit.NetAttributeBase.OnIntChangeEVT arg0 = (NetWorkUnit.NetAttributeBase.OnIntChangeEVT)LuaInterface.ToLua.CheckDelegate<NetWorkUnit.NetAttributeBase.OnIntChangeEVT>(L, 2);
            // The code assigns with = rather than +=, so each write from Lua supplies the whole
            // handler to store.
            obj.OnIntChangeEvent = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            // Both a bad receiver and a slot 2 value rejected by CheckDelegate end here, and o
            // shows whether the receiver was nil.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnIntChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OnUIntChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same setter pattern applies with OnUIntChangeEVT as the delegate type that slot
            // 2 must convert to.
            NetWorkUnit.NetAttributeBase.OnUIntChangeEVT arg0 = (NetWorkUnit.NetAttributeBase.OnUIntChangeEVT)LuaInterface.ToLua.CheckDelegate<NetWorkUnit.NetAttributeBase.OnUIntChangeEVT>(L, 2);
            obj.OnUIntChangeEvent = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnUIntChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OnLongChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same setter pattern applies with OnLongChangeEVT as the required delegate type.
            NetWorkUnit.NetAttributeBase.OnLongChangeEVT arg0 = (NetWorkUnit.NetAttributeBase.OnLongChangeEVT)LuaInterface.ToLua.CheckDelegate<NetWorkUnit.NetAttributeBase.OnLongChangeEVT>(L, 2);
            obj.OnLongChangeEvent = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLongChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OnUlongChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same setter pattern applies with OnUlongChangeEVT, keeping the lowercase l field
            // name.
            NetWorkUnit.NetAttributeBase.OnUlongChangeEVT arg0 = (NetWorkUnit.NetAttributeBase.OnUlongChangeEVT)LuaInterface.ToLua.CheckDelegate<NetWorkUnit.NetAttributeBase.OnUlongChangeEVT>(L, 2);
            obj.OnUlongChangeEvent = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnUlongChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OnStringChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same setter pattern applies with OnStringChangeEVT as the required delegate
            // type.
            NetWorkUnit.NetAttributeBase.OnStringChangeEVT arg0 = (NetWorkUnit.NetAttributeBase.OnStringChangeEVT)LuaInterface.ToLua.CheckDelegate<NetWorkUnit.NetAttributeBase.OnStringChangeEVT>(L, 2);
            obj.OnStringChangeEvent = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnStringChangeEvent on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_OnFloatChangeEvent(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            NetWorkUnit.NetAttributeBase obj = (NetWorkUnit.NetAttributeBase)o;
            // The same setter pattern applies with OnFloatChangeEVT as the required delegate type.
            NetWorkUnit.NetAttributeBase.OnFloatChangeEVT arg0 = (NetWorkUnit.NetAttributeBase.OnFloatChangeEVT)LuaInterface.ToLua.CheckDelegate<NetWorkUnit.NetAttributeBase.OnFloatChangeEVT>(L, 2);
            // As in the other setters, plain assignment stores whatever handler Lua provided in
            // place of the previous value.
            obj.OnFloatChangeEvent = arg0;
            return 0;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnFloatChangeEvent on a nil value");
        }
    }
}
