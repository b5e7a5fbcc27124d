/*
 * Exposes BagGridItem to Lua through the ToLua binding. Register builds the class table once, and
 * the other static methods are callbacks that Lua invokes with a raw state pointer. Each callback
 * reads its arguments from the Lua stack by position: slot 1 is the BagGridItem and slot 2 is the
 * value. It forwards them to the C# object and returns how many values it pushed back, which is 0
 * for calls and setters and 1 for getters and the equality test. Every callback catches its own
 * exceptions and hands them to toluaL_exception, so the failure reaches Lua as an error.
 */
using VELNOZO;
using LuaInterface;
using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Holds no state. The class only groups the callbacks, and Register is its entry point.
/// </summary>
public class VELNOZO_BagGridItemWrap
{
    public VELNOZO_BagGridItemWrap()
    {
    }

    /// <summary>
    /// All calls between BeginClass and EndClass attach to the BagGridItem table, so new
    /// registrations must stay between those two calls.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Passing VELNOZOSlotItemBase as the base lets Lua look up members not registered here on
        // the base type's table. The base type must therefore be registered as well.
        L.BeginClass(typeof(BagGridItem), typeof(VELNOZOSlotItemBase), null);
        // Each RegFunction maps a Lua name to a callback under the same name as the C# method. Lua
        // code calls these with the colon form, as in item:SetIsLock(true), which passes the item
        // as argument 1.
        L.RegFunction("SetIsLock", new LuaCSFunction(VELNOZO_BagGridItemWrap.SetIsLock));
        L.RegFunction("SetUpIconActive", new LuaCSFunction(VELNOZO_BagGridItemWrap.SetUpIconActive));
        L.RegFunction("SetBindIconActive", new LuaCSFunction(VELNOZO_BagGridItemWrap.SetBindIconActive));
        L.RegFunction("ClearItem", new LuaCSFunction(VELNOZO_BagGridItemWrap.ClearItem));
        L.RegFunction("SetLockText", new LuaCSFunction(VELNOZO_BagGridItemWrap.SetLockText));
        L.RegFunction("SetItemName", new LuaCSFunction(VELNOZO_BagGridItemWrap.SetItemName));
        L.RegFunction("SetNewFlag", new LuaCSFunction(VELNOZO_BagGridItemWrap.SetNewFlag));
        // __eq is Lua's equality metamethod, so == between two items in Lua runs op_Equality
        // instead of comparing userdata identity.
        L.RegFunction("__eq", new LuaCSFunction(VELNOZO_BagGridItemWrap.op_Equality));
        // tostring(item) on the Lua side is handled by ToLua's shared helper, not by code in this
        // class.
        L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // RegVar pairs a getter and a setter under one field name: reading item.scrollView runs
        // get_scrollView, and assigning to it runs set_scrollView.
        L.RegVar("scrollView", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_scrollView), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_scrollView));
        L.RegVar("lockPanel", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_lockPanel), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_lockPanel));
        L.RegVar("unlockPanel", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_unlockPanel), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_unlockPanel));
        L.RegVar("upIcon", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_upIcon), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_upIcon));
        L.RegVar("bindIcon", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_bindIcon), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_bindIcon));
        // isLock is the only plain bool field here; the other eight fields are Unity object
        // references.
        L.RegVar("isLock", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_isLock), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_isLock));
        L.RegVar("lockText", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_lockText), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_lockText));
        L.RegVar("nameText", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_nameText), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_nameText));
        L.RegVar("newFlag", new LuaCSFunction(VELNOZO_BagGridItemWrap.get_newFlag), new LuaCSFunction(VELNOZO_BagGridItemWrap.set_newFlag));
        L.EndClass();
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method for ahead-of-time builds such as IL2CPP, where Lua
    /// calls it through a native function pointer. Each callback here is static and carries it for
    /// that reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetIsLock(IntPtr L)
    {
        int result;
        try
        {
            // Exactly two stack values are required, the item and the flag. A missing or extra
            // argument throws, and the catch below turns that into a Lua error.
            ToLua.CheckArgsCount(L, 2);
            // CheckObject raises an error if argument 1 is not a BagGridItem, for example when the
            // item and the flag are passed in the wrong order.
            BagGridItem bagGridItem = (BagGridItem)ToLua.CheckObject<BagGridItem>(L, 1);
            // Argument 2 is read as a Lua boolean and passed straight to the item.
            bool isLock = LuaDLL.luaL_checkboolean(L, 2);
            bagGridItem.SetIsLock(isLock);
            // The result count is zero, so the Lua call evaluates to nothing.
            result = 0;
        }
        catch (Exception e)
        {
            // The exception becomes a Lua error here, so no managed exception escapes to the
            // native caller.
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetUpIconActive(IntPtr L)
    {
        int result;
        try
        {
            // This follows the same two-argument pattern as SetIsLock; only the item method called
            // differs.
            ToLua.CheckArgsCount(L, 2);
            BagGridItem bagGridItem = (BagGridItem)ToLua.CheckObject<BagGridItem>(L, 1);
            bool isActive = LuaDLL.luaL_checkboolean(L, 2);
            bagGridItem.SetUpIconActive(isActive);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetBindIconActive(IntPtr L)
    {
        int result;
        try
        {
            // This follows the same two-argument pattern as SetIsLock and SetUpIconActive.
            ToLua.CheckArgsCount(L, 2);
            BagGridItem bagGridItem = (BagGridItem)ToLua.CheckObject<BagGridItem>(L, 1);
            bool isActive = LuaDLL.luaL_checkboolean(L, 2);
            bagGridItem.SetBindIconActive(isActive);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearItem(IntPtr L)
    {
        int result;
        try
        {
            // ClearItem takes no value, so the item is the only argument counted.
            ToLua.CheckArgsCount(L, 1);
            BagGridItem bagGridItem = (BagGridItem)ToLua.CheckObject<BagGridItem>(L, 1);
            bagGridItem.ClearItem();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetLockText(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BagGridItem bagGridItem = (BagGridItem)ToLua.CheckObject<BagGridItem>(L, 1);
            // Argument 2 supplies the lock label text, which is handed directly to SetLockText.
            string text = ToLua.CheckString(L, 2);
            bagGridItem.SetLockText(text);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetItemName(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BagGridItem bagGridItem = (BagGridItem)ToLua.CheckObject<BagGridItem>(L, 1);
            // The display name comes from argument 2, and the arguments are checked the same way
            // as in SetLockText.
            string name = ToLua.CheckString(L, 2);
            bagGridItem.SetItemName(name);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetNewFlag(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            BagGridItem bagGridItem = (BagGridItem)ToLua.CheckObject<BagGridItem>(L, 1);
            // The flag is checked as a boolean before SetNewFlag runs, so an error leaves the item
            // untouched.
            bool isNew = LuaDLL.luaL_checkboolean(L, 2);
            bagGridItem.SetNewFlag(isNew);
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check, so the cast throws if either side is not a Unity
            // object, and the catch reports that to Lua.
            UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // The comparison goes through UnityEngine.Object's overloaded == rather than plain
            // reference equality, so it follows Unity's rules for destroyed objects.
            bool b = obj == obj2;
            LuaDLL.lua_pushboolean(L, b);
            // One boolean is left on the stack as the result of the Lua == expression.
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_scrollView(IntPtr L)
    {
        // obj is declared outside the try so the catch can still pass along whatever argument 1
        // resolved to.
        object obj = null;
        int result;
        try
        {
            // Getters do not count arguments or check types. A receiver of the wrong type surfaces
            // as an InvalidCastException from the cast below, and a nil receiver fails when the
            // field is read.
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            BagScrollView scrollView = bagGridItem.scrollView;
            // Pushing through the base Object type lets ToLua choose the metatable from the
            // value's runtime type.
            ToLua.Push(L, (UnityEngine.Object)scrollView);
            result = 1;
        }
        catch (Exception e)
        {
            // obj and the field-specific message go to the handler so that an error on a nil
            // receiver can name scrollView.
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollView on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lockPanel(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            GameObject lockPanel = bagGridItem.lockPanel;
            // GameObject is a sealed type, so PushSealed can use that type's metatable directly
            // instead of resolving a runtime subtype.
            ToLua.PushSealed(L, lockPanel);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockPanel on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_unlockPanel(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // This reads and pushes the same way as lockPanel, with the unlock panel's own error
            // message.
            GameObject unlockPanel = bagGridItem.unlockPanel;
            ToLua.PushSealed(L, unlockPanel);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlockPanel on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_upIcon(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // This uses the same sealed GameObject push as the other panel and icon getters.
            GameObject upIcon = bagGridItem.upIcon;
            ToLua.PushSealed(L, upIcon);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index upIcon on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_bindIcon(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // The bind icon is returned like upIcon; only the field and the message differ.
            GameObject bindIcon = bagGridItem.bindIcon;
            ToLua.PushSealed(L, bindIcon);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindIcon on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_isLock(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            bool isLock = bagGridItem.isLock;
            // The bool is pushed as a native Lua boolean rather than as userdata, so Lua can test
            // it directly in conditions.
            LuaDLL.lua_pushboolean(L, isLock);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLock on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_lockText(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            Text lockText = bagGridItem.lockText;
            // Text is not pushed with PushSealed but through the general Push, the same way as
            // scrollView.
            ToLua.Push(L, (UnityEngine.Object)lockText);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockText on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_nameText(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            Text nameText = bagGridItem.nameText;
            // nameText follows the same path as lockText, so a Text subclass keeps its own
            // metatable in Lua.
            ToLua.Push(L, (UnityEngine.Object)nameText);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameText on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_newFlag(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // newFlag is a GameObject and goes out through PushSealed like the panels and icons.
            GameObject newFlag = bagGridItem.newFlag;
            ToLua.PushSealed(L, newFlag);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index newFlag on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_scrollView(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // Argument 2 is the value being assigned. CheckObject raises an error if it is not a
            // BagScrollView, and in that case the field is never written.
            BagScrollView scrollView = (BagScrollView)ToLua.CheckObject<BagScrollView>(L, 2);
            bagGridItem.scrollView = scrollView;
            // Setters push nothing back to Lua.
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollView on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lockPanel(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // GameObject fields use the non-generic CheckObject with typeof(GameObject), but the
            // check still runs before the field is written.
            GameObject lockPanel = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            bagGridItem.lockPanel = lockPanel;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockPanel on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_unlockPanel(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // The same GameObject check guards unlockPanel, and a rejected value leaves the
            // previous panel in place.
            GameObject unlockPanel = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            bagGridItem.unlockPanel = unlockPanel;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlockPanel on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_upIcon(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // upIcon is assigned only after argument 2 passes the GameObject check.
            GameObject upIcon = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            bagGridItem.upIcon = upIcon;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index upIcon on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_bindIcon(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // bindIcon follows the same check-then-assign order as the other GameObject setters.
            GameObject bindIcon = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            bagGridItem.bindIcon = bindIcon;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index bindIcon on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_isLock(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // Assigning a non-boolean to isLock fails here, before the field changes.
            bool isLock = LuaDLL.luaL_checkboolean(L, 2);
            bagGridItem.isLock = isLock;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLock on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_lockText(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // Only a Text component is accepted for lockText, and the check comes before the
            // assignment.
            Text lockText = (Text)ToLua.CheckObject<Text>(L, 2);
            bagGridItem.lockText = lockText;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockText on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_nameText(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // nameText accepts a Text the same way lockText does.
            Text nameText = (Text)ToLua.CheckObject<Text>(L, 2);
            bagGridItem.nameText = nameText;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameText on a nil value");
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_newFlag(IntPtr L)
    {
        object obj = null;
        int result;
        try
        {
            obj = ToLua.ToObject(L, 1);
            BagGridItem bagGridItem = (BagGridItem)obj;
            // A failed GameObject check leaves newFlag as it was, and the catch below reports the
            // error with newFlag's message.
            GameObject newFlag = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
            bagGridItem.newFlag = newFlag;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index newFlag on a nil value");
        }
        return result;
    }
}
