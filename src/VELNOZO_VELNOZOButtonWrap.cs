/// <summary>
/// Exposes VELNOZOButton to Lua; Register must run on the LuaState before any script touches the
/// class.
/// </summary>
public class VELNOZO_VELNOZOButtonWrap
{
	/// <summary>
	/// Must run once per LuaState before scripts use VELNOZOButton. Only the members registered
	/// between BeginClass and EndClass are reachable from Lua.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type ties this class's Lua table to that type's
		// registration.
		L.BeginClass(typeof(VELNOZO.VELNOZOButton), typeof(UnityEngine.MonoBehaviour),null);
		L.RegFunction("SetOnSelected", m_SetOnSelected);
		// Lua's == on two buttons is routed to Unity's object equality instead of comparing the
		// Lua wrappers.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter. The Lua-side names match the C# field names
		// exactly, including their spelling.
		L.RegVar("selecteSprite", get_selecteSprite, set_selecteSprite);
		L.RegVar("UnSelecteSprite", get_UnSelecteSprite, set_UnSelecteSprite);
		L.RegVar("btnImage", get_btnImage, set_btnImage);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int m_SetOnSelected(System.IntPtr L)
	{
		try
		{
			// Exactly two stack slots are expected: the button at index 1, the self of a colon
			// call, and the flag at index 2. Any other count raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			VELNOZO.VELNOZOButton obj = (VELNOZO.VELNOZOButton)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOButton>(L, 1);
			// The flag is read with a checked conversion, so a wrong type fails here before
			// SetOnSelected runs.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetOnSelected(arg0);
			// Zero tells Lua the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Any exception, including a failed argument check above, is turned into a Lua error
			// so it does not escape into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. An argument that is not a Unity object fails at the
			// cast and lands in the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity overloads == for UnityEngine.Object, so a destroyed object compares equal to
			// null here.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_selecteSprite(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, possibly null, to the
		// error report along with the field name.
		object o = null;

		try
		{
			// Self is not type-checked. A wrong object fails at the cast on the next line.
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOButton obj = (VELNOZO.VELNOZOButton)o;
			UnityEngine.Sprite ret = obj.selecteSprite;
			// The Sprite is pushed with PushSealed, while the Image getter uses Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index selecteSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_UnSelecteSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOButton obj = (VELNOZO.VELNOZOButton)o;
			UnityEngine.Sprite ret = obj.UnSelecteSprite;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UnSelecteSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_btnImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOButton obj = (VELNOZO.VELNOZOButton)o;
			UnityEngine.UI.Image ret = obj.btnImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index btnImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_selecteSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOButton obj = (VELNOZO.VELNOZOButton)o;
			// The new value is checked against the Sprite type before the field is touched. A
			// wrong value leaves selecteSprite unchanged.
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			obj.selecteSprite = arg0;

			// Setters return no values to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index selecteSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_UnSelecteSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOButton obj = (VELNOZO.VELNOZOButton)o;
			UnityEngine.Sprite arg0 = (UnityEngine.Sprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Sprite));
			obj.UnSelecteSprite = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UnSelecteSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_btnImage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOButton obj = (VELNOZO.VELNOZOButton)o;
			// The Image is checked with the generic CheckObject overload, unlike the Sprite
			// setters, which pass a Type.
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			obj.btnImage = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index btnImage on a nil value");
		}
	}
}
