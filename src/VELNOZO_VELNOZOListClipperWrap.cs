/*
 * Lets Lua scripts drive a VELNOZOListClipper component. Register places the method, metamethod
 * and property callbacks in a Lua class table. Each callback reads its arguments from the Lua
 * stack, forwards them to the component and pushes back any result. Method callbacks first check
 * the exact argument count and the receiver's type. Property accessors take the receiver from slot
 * 1 without that check and hand it to the error handler, so a nil receiver is reported with an
 * index-on-nil message.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes VELNOZO.VELNOZOListClipper to Lua. Every entry point follows the Lua C-function contract: it
/// returns how many values it pushed, and any exception is turned into a Lua error instead of
/// crossing the native boundary.
/// </summary>
public class VELNOZO_VELNOZOListClipperWrap
{
	/// <summary>
	/// Must run once per LuaState before Lua code touches this type. Every RegFunction and RegVar
	/// call has to sit between BeginClass and EndClass, because they fill the class table that
	/// BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base means that a lookup the class table cannot satisfy
		// falls back to the MonoBehaviour binding.
		L.BeginClass(typeof(VELNOZO.VELNOZOListClipper), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RefreshVisible", new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.RefreshVisible));
		L.RegFunction("OnItemClipped", new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.OnItemClipped));
		L.RegFunction("OnItemRefresh", new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.OnItemRefresh));
		// Binding __eq keeps Lua's == on two clippers aligned with Unity's object equality rather
		// than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua field reads and assignments such as
		// clipper.ViewPort = rt go through the accessors below.
		L.RegVar("ViewPort", new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.get_ViewPort), new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.set_ViewPort));
		L.RegVar("Content", new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.get_Content), new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.set_Content));
		L.RegVar("NeedUpdateClip", new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.get_NeedUpdateClip), new LuaCSFunction(VELNOZO_VELNOZOListClipperWrap.set_NeedUpdateClip));
		L.EndClass();
	}

	/// <summary>
	/// Lua call form clipper:RefreshVisible(); with the colon syntax the receiver is the single
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshVisible(IntPtr L)
	{
		int result;
		try
		{
			// Passing any argument besides the receiver fails here, before the component is
			// touched.
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)ToLua.CheckObject<VELNOZO.VELNOZOListClipper>(L, 1);
			velnoZoListClipper.RefreshVisible();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Lua call form clipper:OnItemClipped(rect, index, inView), which is four stack slots counting
	/// the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnItemClipped(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)ToLua.CheckObject<VELNOZO.VELNOZOListClipper>(L, 1);
			UnityEngine.RectTransform rect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			// The Lua number is truncated toward zero by the cast, so 3.9 becomes 3 and -0.5
			// becomes 0.
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			// Only a real Lua boolean passes this check, so a number such as 1 or 0 raises an
			// error instead of being coerced.
			bool inView = LuaDLL.luaL_checkboolean(L, 4);
			velnoZoListClipper.OnItemClipped(rect, index, inView);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnItemRefresh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)ToLua.CheckObject<VELNOZO.VELNOZOListClipper>(L, 1);
			UnityEngine.RectTransform rect = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			// The same truncating cast as in OnItemClipped applies, so an index of 2.5 arrives as
			// 2.
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			velnoZoListClipper.OnItemRefresh(rect, index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Both operands go through UnityEngine.Object's == operator, so a destroyed component compares
	/// equal to nil. A value that is not a UnityEngine.Object makes the cast throw, and Lua then
	/// gets an error instead of false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = lhs == obj;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getters push one value and return 1. Setters consume the value in slot 2 and return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ViewPort(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The object is stored in obj before the cast so that the catch block can tell a nil
			// receiver apart from other failures.
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)obj;
			UnityEngine.RectTransform viewPort = velnoZoListClipper.ViewPort;
			// The value is pushed as RectTransform, its declared type; a null field reaches Lua as
			// nil.
			ToLua.PushSealed<UnityEngine.RectTransform>(L, viewPort);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the property, so a Lua error on a nil receiver points at the field
			// being read.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ViewPort on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)obj;
			UnityEngine.RectTransform content = velnoZoListClipper.Content;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, content);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Content on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedUpdateClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)obj;
			bool needUpdateClip = velnoZoListClipper.NeedUpdateClip;
			LuaDLL.lua_pushboolean(L, needUpdateClip);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedUpdateClip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ViewPort(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)obj;
			// Unlike the receiver, the assigned value is type-checked, so assigning a
			// non-RectTransform raises a Lua error and leaves the field unchanged.
			UnityEngine.RectTransform viewPort = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			velnoZoListClipper.ViewPort = viewPort;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ViewPort on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)obj;
			UnityEngine.RectTransform content = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			velnoZoListClipper.Content = content;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Content on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedUpdateClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOListClipper velnoZoListClipper = (VELNOZO.VELNOZOListClipper)obj;
			// Only a Lua boolean is accepted, so nil cannot be used to clear the flag; pass false
			// instead.
			bool needUpdateClip = LuaDLL.luaL_checkboolean(L, 2);
			velnoZoListClipper.NeedUpdateClip = needUpdateClip;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedUpdateClip on a nil value");
		}
		return result;
	}
}
