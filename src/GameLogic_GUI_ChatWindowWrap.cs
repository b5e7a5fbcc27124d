/*
 * Exposes GameLogic.GUI.ChatWindow, a MonoBehaviour, to Lua through tolua. Register declares the
 * class with MonoBehaviour as its base and binds Lua names to static handlers for its methods, its
 * public fields and the read-only CurrentChannel. Instance-method handlers check the argument
 * count, take the window from stack slot 1 and typed arguments from later slots, call the window
 * and push any result, returning the number of values pushed. Field getters and setters cast the
 * receiver from slot 1 without a type check and take a setter's value from slot 2 with one.
 * Exceptions are caught in every handler and raised in Lua as errors.
 */
using System;
using LuaInterface;

public class GameLogic_GUI_ChatWindowWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations; names added between them become members
	/// of the Lua class for ChatWindow.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLogic.GUI.ChatWindow), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetCurrentChannel", SetCurrentChannel);
		L.RegFunction("SetCurrentChannelMain", SetCurrentChannelMain);
		L.RegFunction("OpenPrivateChannelWidthActorId", OpenPrivateChannelWidthActorId);
		L.RegFunction("SetChannelMarker", SetChannelMarker);
		L.RegFunction("CurrentChannelVirtualClick", CurrentChannelVirtualClick);
		L.RegFunction("SetInputableChannel", SetInputableChannel);
		L.RegFunction("DOSend", DOSend);
		L.RegFunction("DOReq_SendPublicMessage", DOReq_SendPublicMessage);
		L.RegFunction("SetReplaceText", SetReplaceText);
		L.RegFunction("OnRecentChatActorAdd", OnRecentChatActorAdd);
		L.RegFunction("OnRecentChatActorSelected", OnRecentChatActorSelected);
		L.RegFunction("OnRecentChatActorRefresh", OnRecentChatActorRefresh);
		L.RegFunction("GetComponent_ChatWindow", GetComponent_ChatWindow);
		L.RegFunction("OnAddBtnClick", OnAddBtnClick);
		L.RegFunction("OnZhuangBeiBtnClick", OnZhuangBeiBtnClick);
		L.RegFunction("OnBiaoQingBtnClick", OnBiaoQingBtnClick);
		L.RegFunction("ReSetZhuangBeiViewportSize", ReSetZhuangBeiViewportSize);
		L.RegFunction("OnZhuangBeiItemClick", OnZhuangBeiItemClick);
		L.RegFunction("ZhuangBeiFormat", ZhuangBeiFormat);
		L.RegFunction("SendLocation", SendLocation);
		L.RegFunction("OnMoreCloseClick", OnMoreCloseClick);
		L.RegFunction("SetNewMessageNum", SetNewMessageNum);
		L.RegFunction("NewMessageClick", NewMessageClick);
		L.RegFunction("OnbtnLianxiRenClick", OnbtnLianxiRenClick);
		L.RegFunction("CloseLianXiRen2", CloseLianXiRen2);
		L.RegFunction("OnLianXiRenClosePannelClick", OnLianXiRenClosePannelClick);
		L.RegFunction("SetFirstLianXiRenItem", SetFirstLianXiRenItem);
		L.RegFunction("OnLianXiRenItemClick", OnLianXiRenItemClick);
		L.RegFunction("GetMyActorId", GetMyActorId);
		L.RegFunction("ClearAllLianXiRen", ClearAllLianXiRen);
		L.RegFunction("AddLianXiRen", AddLianXiRen);
		L.RegFunction("GetLianXiRen", GetLianXiRen);
		L.RegFunction("EmotClick", EmotClick);
		L.RegFunction("ChatGuangBoClose", ChatGuangBoClose);
		L.RegFunction("ChatGuangBoOpen", ChatGuangBoOpen);
		L.RegFunction("ChatGuangBoBtnOk", ChatGuangBoBtnOk);
		L.RegFunction("DeleteChat", DeleteChat);
		L.RegFunction("ShowEntryTransition", ShowEntryTransition);
		L.RegFunction("ShowExitTransition", ShowExitTransition);
		// __eq and __tostring are metamethods, so == between two wrapped windows and
		// tostring(window) are routed here.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("InputField", get_InputField, set_InputField);
		L.RegVar("ButtonList", get_ButtonList, set_ButtonList);
		L.RegVar("ClearInputAfterSendOK", get_ClearInputAfterSendOK, set_ClearInputAfterSendOK);
		L.RegVar("ClearReplaceTextAfterSendOK", get_ClearReplaceTextAfterSendOK, set_ClearReplaceTextAfterSendOK);
		L.RegVar("TitleNameRoot", get_TitleNameRoot, set_TitleNameRoot);
		L.RegVar("InputObj", get_InputObj, set_InputObj);
		L.RegVar("ZhuangBeiLieBiao", get_ZhuangBeiLieBiao, set_ZhuangBeiLieBiao);
		L.RegVar("BiaoQing", get_BiaoQing, set_BiaoQing);
		L.RegVar("BtnLianXiRen", get_BtnLianXiRen, set_BtnLianXiRen);
		L.RegVar("PannelLianXiRen", get_PannelLianXiRen, set_PannelLianXiRen);
		L.RegVar("TitleNameText", get_TitleNameText, set_TitleNameText);
		L.RegVar("winlua", get_winlua, set_winlua);
		L.RegVar("LianXiRenGirdLayout", get_LianXiRenGirdLayout, set_LianXiRenGirdLayout);
		L.RegVar("RecentChatActorList", get_RecentChatActorList, set_RecentChatActorList);
		L.RegVar("ScrollContent", get_ScrollContent, set_ScrollContent);
		L.RegVar("NewMessage", get_NewMessage, set_NewMessage);
		L.RegVar("NewMessageText", get_NewMessageText, set_NewMessageText);
		L.RegVar("LianXiRenNum", get_LianXiRenNum, set_LianXiRenNum);
		L.RegVar("ChatGuangBo", get_ChatGuangBo, set_ChatGuangBo);
		L.RegVar("ChatGuangBoInfo", get_ChatGuangBoInfo, set_ChatGuangBoInfo);
		L.RegVar("stillNum", get_stillNum, set_stillNum);
		L.RegVar("BtnSpeak", get_BtnSpeak, set_BtnSpeak);
		L.RegVar("InputPanel", get_InputPanel, set_InputPanel);
		L.RegVar("VoicePannel", get_VoicePannel, set_VoicePannel);
		// CurrentChannel gets a null setter, so Lua can read it but has no bound assignment.
		L.RegVar("CurrentChannel", get_CurrentChannel, null);
		L.EndClass();
	}

	/// <summary>
	/// Lua form window:SetCurrentChannel(channel). The number is cast to int with its fraction
	/// dropped, so 2.0 passes as 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentChannel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCurrentChannel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Picks a C# overload from the stack size, receiver included. window:SetCurrentChannelMain(3)
	/// leaves 2 values and calls the one-argument overload; window:SetCurrentChannelMain(3, true)
	/// leaves 3 and also passes the flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentChannelMain(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which is the argument count
			// including the receiver.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.SetCurrentChannelMain(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetCurrentChannelMain(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as the receiver alone, raises a Lua error naming the
				// method, so no overload is guessed.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.GUI.ChatWindow.SetCurrentChannelMain");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver followed by two strings, passed in order to the two parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenPrivateChannelWidthActorId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.OpenPrivateChannelWidthActorId(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver, an int channel and a boolean flag, in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetChannelMarker(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetChannelMarker(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver and one int, truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CurrentChannelVirtualClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CurrentChannelVirtualClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four stack values: receiver, an int, a boolean and a string. The Lua call must keep that
	/// order, because each slot is read with the checker for its own type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInputableChannel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.SetInputableChannel(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only, with no arguments and no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOSend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.DOSend();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four stack values: receiver, an int, a string and a boolean, matching the parameter order of
	/// the C# method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DOReq_SendPublicMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.DOReq_SendPublicMessage(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus two strings.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetReplaceText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetReplaceText(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only. The three recent-actor handlers below have the same shape and push nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecentChatActorAdd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnRecentChatActorAdd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecentChatActorSelected(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnRecentChatActorSelected();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecentChatActorRefresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnRecentChatActorRefresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static helper with no receiver: the GameObject is at slot 1, so Lua calls it with dot
	/// syntax. The ChatWindow returned is pushed as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponent_ChatWindow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The non-generic CheckObject takes the expected type as a Type argument and rejects
			// values of any other type.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
			GameLogic.GUI.ChatWindow o = GameLogic.GUI.ChatWindow.GetComponent_ChatWindow(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; the click handlers below take no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnAddBtnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnAddBtnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnZhuangBeiBtnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnZhuangBeiBtnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBiaoQingBtnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnBiaoQingBtnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one int, truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReSetZhuangBeiViewportSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ReSetZhuangBeiViewportSize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Five stack values: receiver, an int, then three strings in parameter order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnZhuangBeiItemClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			obj.OnZhuangBeiItemClick(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static: four arguments starting at slot 1, an int then three strings. The formatted string
	/// is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ZhuangBeiFormat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			string arg3 = ToLua.CheckString(L, 4);
			string o = GameLogic.GUI.ChatWindow.ZhuangBeiFormat(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The position at slot 2 is read with ToVector3, followed by two strings at slots 3 and 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendLocation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.SendLocation(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnMoreCloseClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnMoreCloseClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus an int count, truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNewMessageNum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetNewMessageNum(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NewMessageClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.NewMessageClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnbtnLianxiRenClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnbtnLianxiRenClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseLianXiRen2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.CloseLianXiRen2();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLianXiRenClosePannelClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.OnLianXiRenClosePannelClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFirstLianXiRenItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.SetFirstLianXiRenItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus a GameObject at slot 2, checked against typeof(GameObject).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnLianXiRenItemClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.OnLianXiRenItemClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A uint has implicit conversions only to wider types, so an id above int.MaxValue reaches Lua
	/// non-negative.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMyActorId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			uint o = obj.GetMyActorId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAllLianXiRen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.ClearAllLianXiRen();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Six stack values: receiver, byte, uint, string, int, byte. Each number is cast from the Lua
	/// double with its fraction dropped, so 2.0 becomes byte 2 and 15.6 becomes uint 15.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddLianXiRen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			byte arg4 = (byte)LuaDLL.luaL_checknumber(L, 6);
			obj.AddLianXiRen(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; the string result is pushed, so Lua gets one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLianXiRen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			string o = obj.GetLianXiRen();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus a GameObject at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EmotClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.EmotClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only; the three handlers that follow have the same shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChatGuangBoClose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.ChatGuangBoClose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChatGuangBoOpen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.ChatGuangBoOpen();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChatGuangBoBtnOk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.ChatGuangBoBtnOk();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus a uint, cast from the Lua number with its fraction dropped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteChat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.DeleteChat(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowEntryTransition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.ShowEntryTransition();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowExitTransition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)ToLua.CheckObject<GameLogic.GUI.ChatWindow>(L, 1);
			obj.ShowExitTransition();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The values are cast to UnityEngine.Object, so == is Unity's overloaded equality, which also
	/// counts a destroyed object as equal to null; a non-Unity value makes the cast throw, reported
	/// as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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

	/// <summary>
	/// Getter pattern used down to the end of the class: o is kept outside the try so the catch can
	/// pass the value read from slot 1 to toluaL_exception with a message naming the field. A null
	/// receiver makes the field read throw, and that message applies.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InputField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.InputField ret = obj.InputField;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InputField on a nil value");
		}
	}

	/// <summary>
	/// The generic List&lt;Button&gt; goes out through PushObject, not the typed Push overloads
	/// used for the Unity components.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ButtonList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			System.Collections.Generic.List<UnityEngine.UI.Button> ret = obj.ButtonList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonList on a nil value");
		}
	}

	/// <summary>
	/// Pushed as a Lua boolean, not as an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClearInputAfterSendOK(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			bool ret = obj.ClearInputAfterSendOK;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClearInputAfterSendOK on a nil value");
		}
	}

	/// <summary>
	/// Pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClearReplaceTextAfterSendOK(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			bool ret = obj.ClearReplaceTextAfterSendOK;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClearReplaceTextAfterSendOK on a nil value");
		}
	}

	/// <summary>
	/// The GameObject getters that follow differ only in the field they read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TitleNameRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.TitleNameRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleNameRoot on a nil value");
		}
	}

	/// <summary>
	/// Pushes the InputObj GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InputObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.InputObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InputObj on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ZhuangBeiLieBiao GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ZhuangBeiLieBiao(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.ZhuangBeiLieBiao;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ZhuangBeiLieBiao on a nil value");
		}
	}

	/// <summary>
	/// Pushes the BiaoQing GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BiaoQing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.BiaoQing;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BiaoQing on a nil value");
		}
	}

	/// <summary>
	/// Pushes the BtnLianXiRen GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BtnLianXiRen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.BtnLianXiRen;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtnLianXiRen on a nil value");
		}
	}

	/// <summary>
	/// Pushes the PannelLianXiRen GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PannelLianXiRen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.PannelLianXiRen;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PannelLianXiRen on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Text component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TitleNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.Text ret = obj.TitleNameText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleNameText on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Lua.VELNOZOWindowLua value held in winlua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_winlua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			Lua.VELNOZOWindowLua ret = obj.winlua;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index winlua on a nil value");
		}
	}

	/// <summary>
	/// Pushes the LianXiRenGirdLayout GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LianXiRenGirdLayout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.LianXiRenGirdLayout;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LianXiRenGirdLayout on a nil value");
		}
	}

	/// <summary>
	/// Pushes the delegate stored in RecentChatActorList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RecentChatActorList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			GameLogic.GUI.ChatWindowActorListDelegate ret = obj.RecentChatActorList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecentChatActorList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the RectTransform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScrollContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.RectTransform ret = obj.ScrollContent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollContent on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Button component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NewMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.Button ret = obj.NewMessage;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewMessage on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Text component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NewMessageText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.Text ret = obj.NewMessageText;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewMessageText on a nil value");
		}
	}

	/// <summary>
	/// Pushes the LianXiRenNum GameObject; despite the name it is not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LianXiRenNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.LianXiRenNum;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LianXiRenNum on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ChatGuangBo GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatGuangBo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.ChatGuangBo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatGuangBo on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ChatGuangBoInfo GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChatGuangBoInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.ChatGuangBoInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatGuangBoInfo on a nil value");
		}
	}

	/// <summary>
	/// Pushes the stillNum GameObject; despite the name it is not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stillNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.stillNum;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stillNum on a nil value");
		}
	}

	/// <summary>
	/// Pushes the BtnSpeak GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BtnSpeak(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.BtnSpeak;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtnSpeak on a nil value");
		}
	}

	/// <summary>
	/// Pushes the InputPanel GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InputPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.InputPanel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InputPanel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the VoicePannel GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VoicePannel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject ret = obj.VoicePannel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VoicePannel on a nil value");
		}
	}

	/// <summary>
	/// Pushes the int as a Lua integer; this member has no setter bound in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentChannel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			int ret = obj.CurrentChannel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentChannel on a nil value");
		}
	}

	/// <summary>
	/// Setter pattern used down to the end of the class: receiver at slot 1, new value at slot 2.
	/// Only the value's type is checked, and CheckObject&lt;InputField&gt; rejects any other
	/// component type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InputField(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.InputField arg0 = (UnityEngine.UI.InputField)ToLua.CheckObject<UnityEngine.UI.InputField>(L, 2);
			obj.InputField = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InputField on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must hold a List&lt;Button&gt;; other collection types fail the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ButtonList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			System.Collections.Generic.List<UnityEngine.UI.Button> arg0 = (System.Collections.Generic.List<UnityEngine.UI.Button>)ToLua.CheckObject<System.Collections.Generic.List<UnityEngine.UI.Button>>(L, 2);
			obj.ButtonList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonList on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean needs a boolean at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClearInputAfterSendOK(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ClearInputAfterSendOK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClearInputAfterSendOK on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean needs a boolean at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ClearReplaceTextAfterSendOK(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ClearReplaceTextAfterSendOK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ClearReplaceTextAfterSendOK on a nil value");
		}
	}

	/// <summary>
	/// The GameObject setters use the non-generic CheckObject with typeof(GameObject).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TitleNameRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.TitleNameRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleNameRoot on a nil value");
		}
	}

	/// <summary>
	/// Assigns InputObj after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InputObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.InputObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InputObj on a nil value");
		}
	}

	/// <summary>
	/// Assigns ZhuangBeiLieBiao after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ZhuangBeiLieBiao(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ZhuangBeiLieBiao = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ZhuangBeiLieBiao on a nil value");
		}
	}

	/// <summary>
	/// Assigns BiaoQing after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BiaoQing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BiaoQing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BiaoQing on a nil value");
		}
	}

	/// <summary>
	/// Assigns BtnLianXiRen after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BtnLianXiRen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BtnLianXiRen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtnLianXiRen on a nil value");
		}
	}

	/// <summary>
	/// Assigns PannelLianXiRen after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PannelLianXiRen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.PannelLianXiRen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PannelLianXiRen on a nil value");
		}
	}

	/// <summary>
	/// A Text component is required at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TitleNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.TitleNameText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleNameText on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must hold a Lua.VELNOZOWindowLua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_winlua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			Lua.VELNOZOWindowLua arg0 = (Lua.VELNOZOWindowLua)ToLua.CheckObject<Lua.VELNOZOWindowLua>(L, 2);
			obj.winlua = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index winlua on a nil value");
		}
	}

	/// <summary>
	/// Assigns LianXiRenGirdLayout after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LianXiRenGirdLayout(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.LianXiRenGirdLayout = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LianXiRenGirdLayout on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must hold a ChatWindowActorListDelegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RecentChatActorList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			GameLogic.GUI.ChatWindowActorListDelegate arg0 = (GameLogic.GUI.ChatWindowActorListDelegate)ToLua.CheckObject<GameLogic.GUI.ChatWindowActorListDelegate>(L, 2);
			obj.RecentChatActorList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RecentChatActorList on a nil value");
		}
	}

	/// <summary>
	/// RectTransform is checked through the Type-argument overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScrollContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.ScrollContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScrollContent on a nil value");
		}
	}

	/// <summary>
	/// A Button component is required at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NewMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.Button arg0 = (UnityEngine.UI.Button)ToLua.CheckObject<UnityEngine.UI.Button>(L, 2);
			obj.NewMessage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewMessage on a nil value");
		}
	}

	/// <summary>
	/// A Text component is required at slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NewMessageText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.NewMessageText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NewMessageText on a nil value");
		}
	}

	/// <summary>
	/// Expects a GameObject, not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LianXiRenNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.LianXiRenNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LianXiRenNum on a nil value");
		}
	}

	/// <summary>
	/// Assigns ChatGuangBo after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChatGuangBo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ChatGuangBo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatGuangBo on a nil value");
		}
	}

	/// <summary>
	/// Assigns ChatGuangBoInfo after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChatGuangBoInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.ChatGuangBoInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChatGuangBoInfo on a nil value");
		}
	}

	/// <summary>
	/// Expects a GameObject, not a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stillNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.stillNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stillNum on a nil value");
		}
	}

	/// <summary>
	/// Assigns BtnSpeak after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BtnSpeak(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BtnSpeak = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BtnSpeak on a nil value");
		}
	}

	/// <summary>
	/// Assigns InputPanel after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InputPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.InputPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InputPanel on a nil value");
		}
	}

	/// <summary>
	/// Assigns VoicePannel after the GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VoicePannel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			GameLogic.GUI.ChatWindow obj = (GameLogic.GUI.ChatWindow)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.VoicePannel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VoicePannel on a nil value");
		}
	}
}
