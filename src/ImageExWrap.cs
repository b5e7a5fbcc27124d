/*
 * Binds ImageEx for Lua as a subclass of the UI Image type: three method calls, an equality check,
 * and get/set pairs for _gray and _grayMat. Each entry reads its Lua arguments by position, calls
 * the matching ImageEx member and returns how many values it pushed onto the Lua stack. A C#
 * exception is turned into a Lua error by toluaL_exception rather than crossing back into native
 * code.
 */
using System;
using LuaInterface;

public class ImageExWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ImageEx), typeof(UnityEngine.UI.Image), null);
		L.RegFunction("SetGray", SetGray);
		L.RegFunction("SetJueXingFire", SetJueXingFire);
		L.RegFunction("SetTextureOffset", SetTextureOffset);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("_gray", get__gray, set__gray);
		L.RegVar("_grayMat", get__grayMat, set__grayMat);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGray(IntPtr L)
	{
		try
		{
			// Argument 1 is the ImageEx itself, as in a Lua colon call, so a count of two means
			// one real parameter; any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			ImageEx obj = (ImageEx)ToLua.CheckObject<ImageEx>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetGray(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetJueXingFire(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ImageEx obj = (ImageEx)ToLua.CheckObject<ImageEx>(L, 1);
			// Lua numbers arrive as doubles, so the value is narrowed to float here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetJueXingFire(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTextureOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ImageEx obj = (ImageEx)ToLua.CheckObject<ImageEx>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			obj.SetTextureOffset(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides are read without a type check and cast to UnityEngine.Object. The
			// comparison then uses Unity's overloaded ==, under which a destroyed object equals
			// null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__gray(IntPtr L)
	{
		// Declared outside the try so the catch can pass the target, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageEx obj = (ImageEx)o;
			bool ret = obj._gray;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _gray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__grayMat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageEx obj = (ImageEx)o;
			UnityEngine.Material ret = obj._grayMat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _grayMat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__gray(IntPtr L)
	{
		object o = null;

		try
		{
			// The target comes from ToObject with a plain cast, so a value of the wrong type fails
			// in the cast and ends in the catch below.
			o = ToLua.ToObject(L, 1);
			ImageEx obj = (ImageEx)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj._gray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _gray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__grayMat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageEx obj = (ImageEx)o;
			UnityEngine.Material arg0 = (UnityEngine.Material)ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj._grayMat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _grayMat on a nil value");
		}
	}
}
