/// <summary>
/// Exposes VELNOZOChatBoxBase to Lua: clearing, re-laying out, text, and the shared voice pattern.
/// </summary>
public class VELNOZO_VELNOZOChatBoxBaseWrap
{
	/// <summary>
	/// Registers the chat box class and its members. Like the button wrapper, it must run before
	/// Lua scripts use the type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOChatBoxBase), typeof(UnityEngine.MonoBehaviour),null);
		L.RegFunction("Cleanup", m_Cleanup);
		L.RegFunction("DOLayout", m_DOLayout);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// VoiceRegex is a static string on the C# class. Reading or writing it through any
		// instance touches one value shared by every chat box.
		L.RegVar("VoiceRegex", get_VoiceRegex, set_VoiceRegex);
		L.RegVar("text", get_text, set_text);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int m_Cleanup(System.IntPtr L)
	{
		try
		{
			// Only the instance is expected, so extra arguments raise a Lua error instead of being
			// ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOChatBoxBase obj = (VELNOZO.VELNOZOChatBoxBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxBase>(L, 1);
			obj.Cleanup();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int m_DOLayout(System.IntPtr L)
	{
		try
		{
			// DOLayout takes no arguments beyond the instance itself.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOChatBoxBase obj = (VELNOZO.VELNOZOChatBoxBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxBase>(L, 1);
			obj.DOLayout();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed chat box compares equal to null.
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
	static int get_VoiceRegex(System.IntPtr L)
	{
		try
		{
			// No object is read from the stack because the field is static.
			LuaInterface.LuaDLL.lua_pushstring(L, VELNOZO.VELNOZOChatBoxBase.VoiceRegex);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBoxBase obj = (VELNOZO.VELNOZOChatBoxBase)o;
			System.String ret = obj.text;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_VoiceRegex(System.IntPtr L)
	{
		try
		{
			// The value is taken from index 2 and index 1 is never read, since the field is
			// static. CheckString validates that the value is a string.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			VELNOZO.VELNOZOChatBoxBase.VoiceRegex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_text(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBoxBase obj = (VELNOZO.VELNOZOChatBoxBase)o;
			// text is replaced only after both the instance and the string have been read, so a
			// bad string argument leaves it unchanged.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.text = arg0;

			return 0;
		}
		catch (System.Exception e)
		{
			// Passing the caught o lets the error report a nil receiver as an attempt to index
			// text.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}
}
