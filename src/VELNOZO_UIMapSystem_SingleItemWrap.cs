/*
 * Exposes the type VELNOZO.UIMapSystem.SingleItem to Lua scripts through tolua. Register builds
 * the Lua class table, tying each Lua name to a static callback here. When a script calls a method
 * or reads or writes a field, Lua invokes the matching callback with the raw state pointer. Each
 * callback checks its arguments on the Lua stack, converts them to C# values, forwards the call to
 * the instance and pushes any result back. Every callback catches C# exceptions and turns them
 * into Lua errors, and none keeps state of its own, so all data lives on the SingleItem instance.
 */
using System;
using LuaInterface;
/// <summary>
/// Lua binding for VELNOZO.UIMapSystem.SingleItem. Every callback reads its arguments from the Lua
/// stack and returns the number of values it pushed back.
/// </summary>
public class VELNOZO_UIMapSystem_SingleItemWrap
{
    /// <summary>
    /// Must run before any script touches SingleItem. The base type passed to BeginClass lets
    /// members not registered here resolve through the VELNOZOWidgetBase binding.
    /// </summary>
    public static void Register(LuaState L)
    {
        // BeginClass opens the class table, and every RegFunction and RegVar that follows attaches
        // to it until EndClass closes it, so new registrations must stay between these two calls.
        L.BeginClass(typeof(VELNOZO.UIMapSystem.SingleItem), typeof(VELNOZO.VELNOZOWidgetBase));
        L.RegFunction("GetIdentity", GetIdentity);
        L.RegFunction("GetIdentitySplit", GetIdentitySplit);
        L.RegFunction("SetIcon", SetIcon);
        L.RegFunction("EnabelCheckObj", EnabelCheckObj);
        L.RegFunction("EnabelLockObj", EnabelLockObj);
        L.RegFunction("SetName", SetName);
        L.RegFunction("SetLv", SetLv);
        L.RegFunction("SetBtnClickEvent", SetBtnClickEvent);
        L.RegFunction("OnBtnClick", OnBtnClick);
        L.RegFunction("SetGroupIndex", SetGroupIndex);
        L.RegFunction("SetGroupID", SetGroupID);
        L.RegFunction("SetMapPos", SetMapPos);
        L.RegFunction("SetIconGray", SetIconGray);
        // Lua's == on two instances of this class routes here, so equality follows Unity object
        // comparison rather than the Lua reference alone.
        L.RegFunction("__eq", op_Equality);
        // __tostring uses tolua's shared formatter, so printing an instance from Lua shows its C#
        // ToString text.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a getter and a setter defined below. A Lua read such as item.groupID
        // calls the getter, and an assignment such as item.groupID = 4 calls the setter with the
        // new value at stack slot 2.
        L.RegVar("nameTxt", get_nameTxt, set_nameTxt);
        L.RegVar("icon", get_icon, set_icon);
        L.RegVar("LvTxt", get_LvTxt, set_LvTxt);
        L.RegVar("checkObj", get_checkObj, set_checkObj);
        L.RegVar("lockObj", get_lockObj, set_lockObj);
        L.RegVar("_OnBtnClickDelegate", get__OnBtnClickDelegate, set__OnBtnClickDelegate);
        L.RegVar("groupIndex", get_groupIndex, set_groupIndex);
        L.RegVar("groupID", get_groupID, set_groupID);
        L.RegVar("mapPosX", get_mapPosX, set_mapPosX);
        L.RegVar("mapPosY", get_mapPosY, set_mapPosY);
        // The delegate type is nested in SingleItem, so its Lua constructor is registered inside
        // this class table, and scripts reach it as SingleItem.OnBtnClickDelegate(fn).
        L.RegFunction("OnBtnClickDelegate", VELNOZO_UIMapSystem_SingleItem_OnBtnClickDelegate);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks this static method as a target that native Lua code may call, which
    /// ahead-of-time builds such as IL2CPP need; every callback below carries it for the same
    /// reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIdentity(IntPtr L)
    {
        try
        {
            // Exactly one value must be on the stack: the instance, passed by colon syntax. A call
            // such as item:GetIdentity(5) fails here because the stack then holds two values.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject raises a Lua type error if slot 1 holds a value of another type, so a
            // wrong receiver never reaches the method call.
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            int o = obj.GetIdentity();
            // lua_pushinteger pushes the int as a Lua integer, and returning 1 tells Lua that one
            // result sits on top of the stack.
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            // toluaL_exception raises the C# exception as a Lua error carrying its message, so a
            // failure surfaces in the calling script instead of unwinding into native code.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetIdentitySplit(IntPtr L)
    {
        try
        {
            // Same shape as GetIdentity: the instance is the only argument, and one integer is
            // returned.
            ToLua.CheckArgsCount(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            int o = obj.GetIdentitySplit();
            LuaDLL.lua_pushinteger(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetIcon(IntPtr L)
    {
        try
        {
            // Two values are required, the instance at slot 1 and the icon string at slot 2.
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetIcon(arg0);
            // Returning 0 means nothing was pushed, so the Lua call yields no values.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnabelCheckObj(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // luaL_checkboolean requires a Lua boolean at slot 2, so the script must pass true or
            // false.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.EnabelCheckObj(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EnabelLockObj(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // Same pattern as EnabelCheckObj, applied to the lock object.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.EnabelLockObj(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // The name text is read from slot 2 as a string and handed to the instance unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetName(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetLv(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // SetLv takes a string rather than a number, so the level arrives at slot 2 as text.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetLv(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetBtnClickEvent(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // CheckDelegate converts slot 2 into an OnBtnClickDelegate, so a script can pass a Lua
            // function or a delegate built with the OnBtnClickDelegate constructor registered
            // above.
            VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate arg0 = (VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate)ToLua.CheckDelegate<VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate>(L, 2);
            obj.SetBtnClickEvent(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnBtnClick(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // Lets a script run the instance's click handling directly. It takes only the instance
            // and returns nothing.
            obj.OnBtnClick();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGroupIndex(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // The Lua number is read as a double and cast to int, which drops the fraction toward
            // zero. For example, 2.9 becomes 2 and -2.9 becomes -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetGroupIndex(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetGroupID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // Converted to int the same way as SetGroupIndex.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetGroupID(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetMapPos(IntPtr L)
    {
        try
        {
            // Three values are required: the instance, then x and y.
            ToLua.CheckArgsCount(L, 3);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            // Both coordinates are truncated, so item:SetMapPos(10.6, -3.2) passes 10 and -3.
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
            obj.SetMapPos(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetIconGray(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)ToLua.CheckObject<VELNOZO.UIMapSystem.SingleItem>(L, 1);
            // A Lua boolean is required, as with EnabelCheckObj.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetIconGray(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check itself. The cast throws for a value that is not a
            // UnityEngine.Object, and the catch turns that into a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This is Unity's overloaded ==, which compares the underlying engine objects and
            // treats a destroyed object as equal to null.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_nameTxt(IntPtr L)
    {
        // o is declared outside the try so the catch block can still pass it to toluaL_exception.
        object o = null;
        try
        {
            // Getters use ToObject and a cast instead of CheckObject. A nil receiver gives a null
            // obj, and the field read on the next line then throws, which the catch reports.
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            UnityEngine.UI.Text ret = obj.nameTxt;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The receiver o and a message naming the field go to toluaL_exception, so the Lua
            // error can say which field was indexed when the receiver was nil.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTxt on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_icon(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // ImageEx is pushed with the general Push, which resolves the Lua metatable from the
            // value.
            ImageEx ret = obj.icon;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index icon on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_LvTxt(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Read the same way as nameTxt.
            UnityEngine.UI.Text ret = obj.LvTxt;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LvTxt on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_checkObj(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            UnityEngine.GameObject ret = obj.checkObj;
            // GameObject is a sealed class, so its runtime type always matches its static type,
            // and PushSealed can use that type directly.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index checkObj on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lockObj(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            UnityEngine.GameObject ret = obj.lockObj;
            // Pushed with PushSealed for the same reason as checkObj.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockObj on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get__OnBtnClickDelegate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Returns the delegate currently stored on the instance, so a script can inspect or
            // call the handler directly.
            VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate ret = obj._OnBtnClickDelegate;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _OnBtnClickDelegate on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_groupIndex(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            int ret = obj.groupIndex;
            // The int field is pushed as a Lua integer, and 1 is returned for the one pushed
            // value.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupIndex on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_groupID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Same integer getter pattern as groupIndex.
            int ret = obj.groupID;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupID on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mapPosX(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Same integer getter pattern; reads only the field, with no conversion applied.
            int ret = obj.mapPosX;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapPosX on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mapPosY(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Same integer getter pattern, used for the y coordinate.
            int ret = obj.mapPosY;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapPosY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_nameTxt(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // In a setter, the receiver is at slot 1 and the assigned value is at slot 2.
            // CheckObject raises a Lua error if slot 2 holds another type.
            UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
            obj.nameTxt = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTxt on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_icon(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // The assigned value must be an ImageEx, or CheckObject raises a type error.
            ImageEx arg0 = (ImageEx)ToLua.CheckObject<ImageEx>(L, 2);
            obj.icon = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index icon on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_LvTxt(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Checked and assigned the same way as nameTxt.
            UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
            obj.LvTxt = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LvTxt on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_checkObj(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Uses the non-generic CheckObject overload, which takes the expected Type at run
            // time.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.checkObj = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index checkObj on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lockObj(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Checked the same way as checkObj before it replaces the stored reference.
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
            obj.lockObj = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockObj on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set__OnBtnClickDelegate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Assigning replaces the stored handler with the delegate converted from slot 2; it
            // does not add to the handler.
            VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate arg0 = (VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate)ToLua.CheckDelegate<VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate>(L, 2);
            obj._OnBtnClickDelegate = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index _OnBtnClickDelegate on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_groupIndex(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // The fraction is dropped as in SetGroupIndex, so item.groupIndex = 3.7 stores 3.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.groupIndex = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupIndex on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_groupID(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Truncated to int like the other integer setters.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.groupID = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index groupID on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mapPosX(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Assigns only the field; converted the same way as SetMapPos's x argument.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.mapPosX = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapPosX on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_mapPosY(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            VELNOZO.UIMapSystem.SingleItem obj = (VELNOZO.UIMapSystem.SingleItem)o;
            // Assigns only the field; converted the same way as SetMapPos's y argument.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.mapPosY = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapPosY on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int VELNOZO_UIMapSystem_SingleItem_OnBtnClickDelegate(IntPtr L)
    {
        try
        {
            // The argument count decides which constructor form is used below.
            int count = LuaDLL.lua_gettop(L);
            // Slot 1 must be a Lua function, or CheckLuaFunction raises a Lua error.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // With one argument, the delegate wraps the function alone, and calls run it with the
            // delegate's own arguments.
            if (count == 1)
            {
                Delegate arg0 = DelegateTraits<VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate>.Create(func);
                ToLua.Push(L, arg0);
            }
            else
            {
                // With a second argument, it must be a table, and Create binds it as self, so the
                // function is called method-style on that table.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate arg0 = DelegateTraits<VELNOZO.UIMapSystem.SingleItem.OnBtnClickDelegate>.Create(func, self);
                ToLua.Push(L, arg0);
            }

            // Both branches push exactly one delegate, so the constructor always returns one
            // value.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
