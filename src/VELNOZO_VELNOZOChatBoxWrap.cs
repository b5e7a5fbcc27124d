/// <summary>
/// Lua binding for VELNOZO.VELNOZOChatBox, a single chat bubble. It follows the list wrapper's
/// conventions: the return value counts the results pushed, and exceptions become Lua errors.
/// </summary>
public class VELNOZO_VELNOZOChatBoxWrap
{
	/// <summary>
	/// Only the names registered between BeginClass and EndClass become members of the
	/// VELNOZOChatBox class table in Lua.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// With VELNOZOChatBoxBase as the base, the base class's members are also reachable from Lua
		// on a chat box.
		L.BeginClass(typeof(VELNOZO.VELNOZOChatBox), typeof(VELNOZO.VELNOZOChatBoxBase), null);
		L.RegFunction("DOLayout", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.DOLayout));
		L.RegFunction("OnOpenClick", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.OnOpenClick));
		L.RegFunction("PlayVoice", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.PlayVoice));
		// __eq uses the same UnityEngine.Object comparison as the list wrapper, so a destroyed
		// chat box compares equal to nil.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar below exposes an instance field, so all four getters and setters need the
		// chat box at slot 1.
		L.RegVar("ChatBG", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.get_ChatBG), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.set_ChatBG));
		L.RegVar("Name_VIPIcon_Gap", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.get_Name_VIPIcon_Gap), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.set_Name_VIPIcon_Gap));
		L.RegVar("ActorIdText", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.get_ActorIdText), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.set_ActorIdText));
		L.RegVar("text", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.get_text), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxWrap.set_text));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DOLayout(System.IntPtr L)
	{
		int result;
		try
		{
			// DOLayout, OnOpenClick and PlayVoice take no parameters, so the only argument allowed
			// is the chat box itself. Calling box.DOLayout() with a dot passes nothing and fails
			// this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBox>(L, 1);
			velnoZoChatBox.DOLayout();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnOpenClick(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBox>(L, 1);
			velnoZoChatBox.OnOpenClick();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayVoice(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBox>(L, 1);
			velnoZoChatBox.PlayVoice();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Neither operand is type-checked here. A nil operand gives null, and one that is not
			// a UnityEngine.Object fails the cast and becomes a Lua error through the catch.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool flag = obj == x;
			LuaInterface.LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ChatBG(System.IntPtr L)
	{
		// obj lives outside the try so the catch can hand the value read from slot 1 to
		// toluaL_exception, along with this field's nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			UnityEngine.UI.Image chatBG = velnoZoChatBox.ChatBG;
			// Image goes through Push rather than PushSealed because Image is not sealed, and the
			// object held may be of a subclass.
			LuaInterface.ToLua.Push(L, chatBG);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChatBG on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name_VIPIcon_Gap(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			float number = velnoZoChatBox.Name_VIPIcon_Gap;
			// Lua numbers are doubles, so the float gap is widened before it is pushed; this loses
			// nothing.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)number);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name_VIPIcon_Gap on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ActorIdText(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			UnityEngine.GameObject actorIdText = velnoZoChatBox.ActorIdText;
			// GameObject is sealed, so PushSealed is used, as for ChatTime in the list wrapper.
			LuaInterface.ToLua.PushSealed(L, actorIdText);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ActorIdText on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_text(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			string s = velnoZoChatBox.text;
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ChatBG(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			// The generic CheckObject<Image> raises an error for a value of any other type before
			// ChatBG is touched.
			UnityEngine.UI.Image chatBG = (UnityEngine.UI.Image)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			velnoZoChatBox.ChatBG = chatBG;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChatBG on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Name_VIPIcon_Gap(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			// The Lua double is narrowed to float, so a gap of 2.5 stays exact while 0.1 is
			// rounded to the nearest float.
			float name_VIPIcon_Gap = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoChatBox.Name_VIPIcon_Gap = name_VIPIcon_Gap;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name_VIPIcon_Gap on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ActorIdText(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			// Same explicit-type GameObject check as the list wrapper's ChatTime setter: a wrong
			// type raises an error and ActorIdText keeps its old value.
			UnityEngine.GameObject actorIdText = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			velnoZoChatBox.ActorIdText = actorIdText;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ActorIdText on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_text(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBox velnoZoChatBox = (VELNOZO.VELNOZOChatBox)obj;
			// CheckString reads slot 2 as the new text. If it throws, the assignment below never
			// runs, so text keeps its previous value.
			string text = LuaInterface.ToLua.CheckString(L, 2);
			velnoZoChatBox.text = text;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}
}
