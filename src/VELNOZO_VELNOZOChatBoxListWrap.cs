/// <summary>
/// Lua binding for VELNOZO.VELNOZOChatBoxList. Each callback reads its arguments from the Lua stack and
/// returns how many results it pushed: 0 for none, 1 for one value.
/// </summary>
public class VELNOZO_VELNOZOChatBoxListWrap
{
	/// <summary>
	/// Binds each callback below to a Lua-visible name. The callbacks are private, so Lua can reach
	/// them only through the names registered here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming VELNOZOListClipper as the base makes its members reachable from Lua through this
		// class too.
		L.BeginClass(typeof(VELNOZO.VELNOZOChatBoxList), typeof(VELNOZO.VELNOZOListClipper), null);
		// Each RegFunction pairs a Lua method name with a callback. The callback validates the
		// stack and forwards the call to the C# list passed as the first argument.
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.Clear));
		L.RegFunction("AppendText", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.AppendText));
		L.RegFunction("CleanAllChatTime", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.CleanAllChatTime));
		L.RegFunction("AppendChat", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.AppendChat));
		L.RegFunction("OnItemClipped", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.OnItemClipped));
		L.RegFunction("OnRecvSystemMessage", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.OnRecvSystemMessage));
		L.RegFunction("OnRecvPlayerMessage", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.OnRecvPlayerMessage));
		// __eq and __tostring are Lua metamethods, so == between two lists and tostring on one go
		// through these callbacks.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter: reading list.CurrentChannel in Lua calls
		// get_CurrentChannel, and assigning to it calls set_CurrentChannel.
		L.RegVar("CurrentChannel", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.get_CurrentChannel), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.set_CurrentChannel));
		L.RegVar("ChatTime", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.get_ChatTime), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.set_ChatTime));
		// NotRecycle, ChatTimeIndex, ChatWinScrollViewSize and _preChatStruct are static on
		// VELNOZOChatBoxList. Their accessors therefore ignore the instance they are reached
		// through, and every list shares one value.
		L.RegVar("NotRecycle", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.get_NotRecycle), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.set_NotRecycle));
		L.RegVar("ChatTimeIndex", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.get_ChatTimeIndex), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.set_ChatTimeIndex));
		L.RegVar("ChatWinScrollViewSize", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.get_ChatWinScrollViewSize), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.set_ChatWinScrollViewSize));
		L.RegVar("_preChatStruct", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.get__preChatStruct), new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOChatBoxListWrap.set__preChatStruct));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount rejects any call whose argument count is not exactly 1, the list
			// itself, before anything else is read. From Lua this means calling with a colon, as
			// list:Clear(), so the list is passed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxList>(L, 1);
			velnoZoChatBoxList.Clear();
			result = 0;
		}
		catch (System.Exception e)
		{
			// Any exception, including a failed argument check, goes to toluaL_exception, which
			// turns it into a Lua error. Its return value becomes this callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AppendText(System.IntPtr L)
	{
		int result;
		try
		{
			// Five arguments: the list, a channel number and three strings. They are matched by
			// position only, so the Lua call must pass content, name and colour in this order.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxList>(L, 1);
			// Lua numbers arrive as doubles, and the cast to int truncates toward zero, so a
			// channel of 2.9 becomes 2 and -1.5 becomes -1.
			int iChannel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string content = LuaInterface.ToLua.CheckString(L, 3);
			string name = LuaInterface.ToLua.CheckString(L, 4);
			string colorHexS = LuaInterface.ToLua.CheckString(L, 5);
			VELNOZO.VELNOZOChatBoxBase o = velnoZoChatBoxList.AppendText(iChannel, content, name, colorHexS);
			// The returned chat box is pushed so Lua can keep working with it. A result of 1 tells
			// Lua that one value is on the stack.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CleanAllChatTime(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxList>(L, 1);
			velnoZoChatBoxList.CleanAllChatTime();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AppendChat(System.IntPtr L)
	{
		int result;
		try
		{
			// Three arguments: the list, a channel and a ChatStruct. Unlike AppendText, nothing is
			// pushed back, so the callback reports 0 results.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxList>(L, 1);
			int iChannel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Framework.ChatStruct chatStruct = (Framework.ChatStruct)LuaInterface.ToLua.CheckObject<Framework.ChatStruct>(L, 3);
			velnoZoChatBoxList.AppendChat(iChannel, chatStruct);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnItemClipped(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxList>(L, 1);
			// The RectTransform is checked through the non-generic CheckObject overload, which
			// takes an explicit type. The cast only narrows the returned object.
			UnityEngine.RectTransform item = (UnityEngine.RectTransform)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool left = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			velnoZoChatBoxList.OnItemClipped(item, index, left);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnRecvSystemMessage(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxList>(L, 1);
			int iChannel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string content = LuaInterface.ToLua.CheckString(L, 3);
			string name = LuaInterface.ToLua.CheckString(L, 4);
			string colorHexS = LuaInterface.ToLua.CheckString(L, 5);
			// Takes the same five arguments as AppendText, in the same order, and likewise pushes
			// the chat box that comes back.
			VELNOZO.VELNOZOChatBoxBase o = velnoZoChatBoxList.OnRecvSystemMessage(iChannel, content, name, colorHexS);
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnRecvPlayerMessage(System.IntPtr L)
	{
		int result;
		try
		{
			// Same argument shape as AppendChat (list, channel, ChatStruct), with no result
			// pushed.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOChatBoxList>(L, 1);
			int iChannel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Framework.ChatStruct chatStruct = (Framework.ChatStruct)LuaInterface.ToLua.CheckObject<Framework.ChatStruct>(L, 3);
			velnoZoChatBoxList.OnRecvPlayerMessage(iChannel, chatStruct);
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
			// ToObject is used rather than CheckObject, so neither operand is type-checked here.
			// An operand that is not a UnityEngine.Object fails the cast below, and the catch
			// turns that into a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil (null), and two references to the same live object compare equal.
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
	private static int get_CurrentChannel(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception, together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type. If self is nil it yields null, the property read
			// then throws, and the catch reports that with the message below.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)obj;
			int number = velnoZoChatBoxList.CurrentChannel;
			LuaInterface.LuaDLL.lua_pushinteger(L, number);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentChannel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ChatTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)obj;
			UnityEngine.GameObject chatTime = velnoZoChatBoxList.ChatTime;
			// PushSealed is used because GameObject is a sealed type, so the value's Lua type can
			// be taken from the declared type.
			LuaInterface.ToLua.PushSealed(L, chatTime);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChatTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NotRecycle(System.IntPtr L)
	{
		int result;
		try
		{
			// The field is static, so no instance is read; this getter behaves the same whether
			// reached through a list or through the class table.
			LuaInterface.LuaDLL.lua_pushinteger(L, VELNOZO.VELNOZOChatBoxList.NotRecycle);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ChatTimeIndex(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, VELNOZO.VELNOZOChatBoxList.ChatTimeIndex);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ChatWinScrollViewSize(System.IntPtr L)
	{
		int result;
		try
		{
			// The float field is widened to double for Lua, which loses no precision.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)VELNOZO.VELNOZOChatBoxList.ChatWinScrollViewSize);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get__preChatStruct(System.IntPtr L)
	{
		int result;
		try
		{
			// The static ChatStruct is pushed with PushObject, so every list reads the same shared
			// object through this name.
			LuaInterface.ToLua.PushObject(L, VELNOZO.VELNOZOChatBoxList._preChatStruct);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CurrentChannel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters get the indexed object at slot 1 and the assigned value at slot 2, as in
			// list.CurrentChannel = 3.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)obj;
			// The value is truncated to int like the channel arguments above, so assigning 3.7
			// stores 3.
			int currentChannel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			velnoZoChatBoxList.CurrentChannel = currentChannel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentChannel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ChatTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			VELNOZO.VELNOZOChatBoxList velnoZoChatBoxList = (VELNOZO.VELNOZOChatBoxList)obj;
			// CheckObject with an explicit GameObject type raises an error for a value of another
			// type before the field is changed.
			UnityEngine.GameObject chatTime = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			velnoZoChatBoxList.ChatTime = chatTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChatTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NotRecycle(System.IntPtr L)
	{
		int result;
		try
		{
			// Only slot 2 is read. The field is static, so the object at slot 1 plays no part.
			int notRecycle = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			VELNOZO.VELNOZOChatBoxList.NotRecycle = notRecycle;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ChatTimeIndex(System.IntPtr L)
	{
		int result;
		try
		{
			int chatTimeIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			VELNOZO.VELNOZOChatBoxList.ChatTimeIndex = chatTimeIndex;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ChatWinScrollViewSize(System.IntPtr L)
	{
		int result;
		try
		{
			// Narrowing the Lua double to float rounds it: 0.5 stays exact, while 0.1 becomes the
			// nearest float, about 0.100000001.
			float chatWinScrollViewSize = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			VELNOZO.VELNOZOChatBoxList.ChatWinScrollViewSize = chatWinScrollViewSize;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set__preChatStruct(System.IntPtr L)
	{
		int result;
		try
		{
			// Assigning here replaces the one ChatStruct shared by all lists, not a field of a
			// single instance.
			Framework.ChatStruct preChatStruct = (Framework.ChatStruct)LuaInterface.ToLua.CheckObject<Framework.ChatStruct>(L, 2);
			VELNOZO.VELNOZOChatBoxList._preChatStruct = preChatStruct;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
