/*
 * Exposes an image component to Lua through ToLua: Register creates a class table derived from the
 * sprite loader class and binds three loading methods, __eq, __tostring and five read-write
 * properties. Method callbacks check the exact argument count and the receiver type before calling
 * through. Property callbacks fetch the receiver with ToObject and cast it. Each callback returns
 * the number of values it pushed, and any exception goes to LuaDLL.toluaL_exception, which for
 * properties also gets the receiver and a message naming the member.
 */
using System;
using VELNOZO;
using LuaInterface;

/// <summary>
/// Lua bindings for VELNOZOImage, whose registered base class is Loaders.AssetRefSpriteLoaderMono, so
/// its members resolve through the base class table.
/// </summary>
public class VELNOZO_VELNOZOImageWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered until EndClass belongs to this class, so a new binding must be
		// added before that call.
		L.BeginClass(typeof(VELNOZOImage), typeof(Loaders.AssetRefSpriteLoaderMono));
		L.RegFunction("SetIcon", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.SetIcon));
		L.RegFunction("SetTexture", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.SetTexture));
		L.RegFunction("SetSprite", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.SetSprite));
		L.RegFunction("__eq", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so both reading the field from Lua and
		// assigning to it go through C#.
		L.RegVar("IconImage", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.get_IconImage), new LuaCSFunction(VELNOZO_VELNOZOImageWrap.set_IconImage));
		L.RegVar("IsSetNativeSize", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.get_IsSetNativeSize), new LuaCSFunction(VELNOZO_VELNOZOImageWrap.set_IsSetNativeSize));
		L.RegVar("IconName", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.get_IconName), new LuaCSFunction(VELNOZO_VELNOZOImageWrap.set_IconName));
		L.RegVar("IsOverridePivot", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.get_IsOverridePivot), new LuaCSFunction(VELNOZO_VELNOZOImageWrap.set_IsOverridePivot));
		L.RegVar("fadeTime", new LuaCSFunction(VELNOZO_VELNOZOImageWrap.get_fadeTime), new LuaCSFunction(VELNOZO_VELNOZOImageWrap.set_fadeTime));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetIcon(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are expected: the image, which is self under Lua's colon call, and the
			// icon name, which is read with CheckString.
			ToLua.CheckArgsCount(L, 2);
			VELNOZOImage iconImage = (VELNOZOImage)ToLua.CheckObject<VELNOZOImage>(L, 1);
			string iconName = ToLua.CheckString(L, 2);
			iconImage.SetIcon(iconName);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetTexture(IntPtr L)
	{
		int result;
		try
		{
			// SetTexture and SetSprite take the same arguments: the receiver plus two strings,
			// path then relative, passed to the component in that order. Both are strings, so
			// passing them in swapped order from Lua is not detected here.
			ToLua.CheckArgsCount(L, 3);
			VELNOZOImage velnoZoImage = (VELNOZOImage)ToLua.CheckObject<VELNOZOImage>(L, 1);
			string path = ToLua.CheckString(L, 2);
			string relative = ToLua.CheckString(L, 3);
			velnoZoImage.SetTexture(path, relative);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VELNOZOImage velnoZoImage = (VELNOZOImage)ToLua.CheckObject<VELNOZOImage>(L, 1);
			string path = ToLua.CheckString(L, 2);
			string relative = ToLua.CheckString(L, 3);
			velnoZoImage.SetSprite(path, relative);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses UnityEngine.Object's overloaded ==, so a destroyed image
			// compares equal to null. A non-Unity argument fails the cast and is reported through
			// the catch.
			bool value = x == y;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IconImage(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			// There is no CheckObject here. If the receiver is nil, the cast yields null, the
			// property access throws, and the catch reports it with the IconImage message.
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			UnityEngine.UI.Image iconImage = velnoZoImage.IconImage;
			ToLua.Push(L, iconImage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IconImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsSetNativeSize(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			bool isSetNativeSize = velnoZoImage.IsSetNativeSize;
			// The value is pushed as a Lua boolean, so Lua sees true or false, not 1 or 0.
			LuaDLL.lua_pushboolean(L, isSetNativeSize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSetNativeSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IconName(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			string iconName = velnoZoImage.IconName;
			LuaDLL.lua_pushstring(L, iconName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IconName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsOverridePivot(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			bool isOverridePivot = velnoZoImage.IsOverridePivot;
			LuaDLL.lua_pushboolean(L, isOverridePivot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOverridePivot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fadeTime(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			float fadeTime = velnoZoImage.fadeTime;
			// The float widens to a double when pushed, so a stored 0.1f reaches Lua as about
			// 0.10000000149, not exactly 0.1.
			LuaDLL.lua_pushnumber(L, fadeTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IconImage(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			// Unlike the receiver, the assigned value is type-checked: anything other than a UI
			// Image raises an error before the field is set.
			UnityEngine.UI.Image iconImage = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			velnoZoImage.IconImage = iconImage;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IconImage on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsSetNativeSize(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			// luaL_checkboolean requires a boolean, so assigning 1 or nil raises an error and is
			// not turned into true or false.
			bool isSetNativeSize = LuaDLL.luaL_checkboolean(L, 2);
			velnoZoImage.IsSetNativeSize = isSetNativeSize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSetNativeSize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IconName(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			string iconName = ToLua.CheckString(L, 2);
			velnoZoImage.IconName = iconName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IconName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsOverridePivot(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			bool isOverridePivot = LuaDLL.luaL_checkboolean(L, 2);
			velnoZoImage.IsOverridePivot = isOverridePivot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOverridePivot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fadeTime(IntPtr L)
	{
		int result;
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZOImage velnoZoImage = (VELNOZOImage)o;
			// The Lua number is narrowed to float, so 0.1 is stored as about 0.100000001490116,
			// and a value beyond float range such as 1e39 becomes infinity.
			float fadeTime = (float)LuaDLL.luaL_checknumber(L, 2);
			velnoZoImage.fadeTime = fadeTime;
			// A setter pushes nothing, so it reports zero results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index fadeTime on a nil value");
		}
		return result;
	}
}
