/*
 * Registers VELNOZOResourceLoader with tolua as a MonoBehaviour subclass, giving Lua equality,
 * tostring and read access to its spriteLoader field.
 */
using System;
using VELNOZO;
using LuaInterface;

/// <summary>
/// Exposes VELNOZOResourceLoader to Lua, with spriteLoader as its only field.
/// </summary>
public class VELNOZO_VELNOZOResourceLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::VELNOZO.VELNOZOResourceLoader), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOResourceLoaderWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The null setter leaves spriteLoader read-only from Lua, because no callback exists to
		// run on assignment.
		L.RegVar("spriteLoader", new LuaCSFunction(VELNOZO_VELNOZOResourceLoaderWrap.get_spriteLoader), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == applies here, so a destroyed loader compares equal to nil.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteLoader(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is cast without a type check. A nil or wrong-typed value throws, and
			// the catch passes obj to toluaL_exception with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			VELNOZOResourceLoader velnoZoResourceLoader = (VELNOZOResourceLoader)obj;
			global::Loaders.AssetMultiSpriteRefLoader spriteLoader = velnoZoResourceLoader.spriteLoader;
			// PushObject hands the AssetMultiSpriteRefLoader to Lua as an object reference.
			ToLua.PushObject(L, spriteLoader);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteLoader on a nil value");
		}
		return result;
	}
}
