/*
 * Exposes Framework.ChatInterface to Lua through the ToLua binding layer: Register declares the
 * class and maps each Lua-visible name to a static callback here, and every callback reads its
 * arguments off the Lua stack, calls the matching member and pushes any result back. Methods that
 * act on an instance read the ChatInterface object from stack slot 1 and their arguments from slot
 * 2 on, while static methods read arguments from slot 1. Field and property accessors come in
 * get_/set_ pairs; setters always find the new value in slot 2. Every callback catches any
 * exception and turns it into a Lua error, so managed failures never unwind through native Lua
 * frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Each callback returns how many values it left on the Lua stack, which
/// Lua then treats as the call's results.
/// </summary>
public class Framework_ChatInterfaceWrap
{
	/// <summary>
	/// Must run against the LuaState before any Lua script touches ChatInterface, because the names
	/// below exist only after this registration. Every RegFunction and RegVar call has to sit
	/// between BeginClass and EndClass to attach to this class's metatable.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua look up inherited members on the base class's
		// registration when ChatInterface has no entry for a name. Passing null here gives no
		// alternate Lua-side name.
		L.BeginClass(typeof(Framework.ChatInterface), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("LocalSystemMessage", LocalSystemMessage);
		L.RegFunction("InitSysShowPos", InitSysShowPos);
		L.RegFunction("IsShowPosChat", IsShowPosChat);
		L.RegFunction("Req_SendPrivateMsg", Req_SendPrivateMsg);
		L.RegFunction("GetShieldPrivateChat", GetShieldPrivateChat);
		L.RegFunction("SetShieldPrivateChat", SetShieldPrivateChat);
		L.RegFunction("CreatePrivateChatStruct", CreatePrivateChatStruct);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("SetOnlineFlag", SetOnlineFlag);
		L.RegFunction("UpdateChatActorRelation", UpdateChatActorRelation);
		L.RegFunction("InitChatActorRelationt", InitChatActorRelationt);
		L.RegFunction("BindLua", BindLua);
		L.RegFunction("UnBindLua", UnBindLua);
		L.RegFunction("AddNewReceiver", AddNewReceiver);
		L.RegFunction("SetCurrentChatExternal", SetCurrentChatExternal);
		L.RegFunction("SetCurrentChatByActorID", SetCurrentChatByActorID);
		L.RegFunction("SetPrivateChatActorIdAndName", SetPrivateChatActorIdAndName);
		L.RegFunction("Req_SendPublicMsg", Req_SendPublicMsg);
		L.RegFunction("PlayVoice", PlayVoice);
		L.RegFunction("StartRecord", StartRecord);
		L.RegFunction("EndRecord", EndRecord);
		L.RegFunction("InitAutoPlaySetting", InitAutoPlaySetting);
		L.RegFunction("ChangeOnlyWifi", ChangeOnlyWifi);
		L.RegFunction("ChangeAutoPlaySetting", ChangeAutoPlaySetting);
		L.RegFunction("InitButtomChanelSetDic", InitButtomChanelSetDic);
		L.RegFunction("RefreshTongZhi", RefreshTongZhi);
		L.RegFunction("SetPonticello", SetPonticello);
		L.RegFunction("DecodeEmot", DecodeEmot);
		L.RegFunction("MakeChatString", MakeChatString);
		// Lua's == on two userdata goes through this metamethod, so comparisons use
		// UnityEngine.Object equality rather than raw reference identity (see op_Equality below).
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter callback. Lua reads such as ChatInterface.Instance or
		// obj.actorId call the getter, and assignments call the setter.
		L.RegVar("NoticeTypeDic", get_NoticeTypeDic, set_NoticeTypeDic);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.RegVar("mLianXiRenList", get_mLianXiRenList, set_mLianXiRenList);
		L.RegVar("chatwinIsHide", get_chatwinIsHide, set_chatwinIsHide);
		L.RegVar("m_MainPlayerID", get_m_MainPlayerID, set_m_MainPlayerID);
		L.RegVar("LastChannel", get_LastChannel, set_LastChannel);
		L.RegVar("CurrentPonticello", get_CurrentPonticello, set_CurrentPonticello);
		L.RegVar("IsOnlyPalyInWifi", get_IsOnlyPalyInWifi, set_IsOnlyPalyInWifi);
		L.RegVar("_needResumeMusicVolumn", get__needResumeMusicVolumn, set__needResumeMusicVolumn);
		L.RegVar("VoiceAutoPlayPool", get_VoiceAutoPlayPool, set_VoiceAutoPlayPool);
		L.RegVar("VoiceAutoPlayPoolSize", get_VoiceAutoPlayPoolSize, set_VoiceAutoPlayPoolSize);
		L.RegVar("ButtomChanelSetDic", get_ButtomChanelSetDic, set_ButtomChanelSetDic);
		L.RegVar("chat1", get_chat1, set_chat1);
		L.RegVar("chat2", get_chat2, set_chat2);
		L.RegVar("MaxCacheActorInfo", get_MaxCacheActorInfo, set_MaxCacheActorInfo);
		L.RegVar("MaxRecentPrivateChatActor", get_MaxRecentPrivateChatActor, set_MaxRecentPrivateChatActor);
		L.RegVar("actorId", get_actorId, set_actorId);
		L.RegVar("actorName", get_actorName, set_actorName);
		L.RegVar("PrivateChatList", get_PrivateChatList, set_PrivateChatList);
		// A null setter makes LastClickActorStructID read-only from Lua. Assigning to it from a
		// script raises a Lua error instead of changing the value.
		L.RegVar("LastClickActorStructID", get_LastClickActorStructID, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native code. This is required when
	/// the build is compiled ahead of time (for example IL2CPP on iOS), where native code cannot
	/// otherwise call back into managed methods through a delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LocalSystemMessage(IntPtr L)
	{
		try
		{
			// Five slots are expected: the ChatInterface instance (called with
			// obj:LocalSystemMessage(...)) plus four arguments. Any other count is rejected before
			// anything is read.
			ToLua.CheckArgsCount(L, 5);
			Framework.ChatInterface obj = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 1);
			// Lua numbers arrive as doubles and the cast drops the fraction, so 2.9 becomes 2.
			// Values outside 0 to 255 have no defined result under unchecked C# conversion.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);
			byte arg1 = (byte)LuaDLL.luaL_checknumber(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			// The fourth argument goes through the same truncating double-to-int cast, so -1.5
			// arrives as -1.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			obj.LocalSystemMessage(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			// Turns the managed exception into a Lua error raised on this state, so the calling
			// script sees an ordinary Lua error (catchable with pcall) carrying the exception
			// message.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSysShowPos(IntPtr L)
	{
		try
		{
			// InitSysShowPos is static, so all three slots are arguments and no instance is
			// expected.
			ToLua.CheckArgsCount(L, 3);
			// Each argument must be a Lua table (or array value) convertible to int[]. Elements
			// are converted number by number, so fractional entries are truncated the same way as
			// scalar arguments.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			int[] arg1 = ToLua.CheckNumberArray<int>(L, 2);
			int[] arg2 = ToLua.CheckNumberArray<int>(L, 3);
			Framework.ChatInterface.InitSysShowPos(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsShowPosChat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// Called on the class itself, so Lua uses ChatInterface.IsShowPosChat(n) with a dot
			// rather than a colon.
			bool o = Framework.ChatInterface.IsShowPosChat(arg0);
			// The bool goes back as a real Lua boolean, so Lua tests such as if
			// ChatInterface.IsShowPosChat(n) then behave as expected. Returning 1 tells Lua that
			// one result was pushed.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Req_SendPrivateMsg(IntPtr L)
	{
		try
		{
			// Overloads are picked purely by argument count, not by argument type. Two arguments
			// always select the (string, ChatActorInfo) form, and a wrongly typed second argument
			// fails in CheckObject rather than falling through to another overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				bool o = Framework.ChatInterface.Req_SendPrivateMsg(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// CheckObject raises a Lua error when slot 2 is not a ChatActorInfo userdata. That
				// error is raised before the static method runs, so nothing is sent.
				Framework.ChatActorInfo arg1 = (Framework.ChatActorInfo)ToLua.CheckObject<Framework.ChatActorInfo>(L, 2);
				bool o = Framework.ChatInterface.Req_SendPrivateMsg(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				string arg0 = ToLua.CheckString(L, 1);
				Framework.ChatActorInfo arg1 = (Framework.ChatActorInfo)ToLua.CheckObject<Framework.ChatActorInfo>(L, 2);
				// The third slot feeds the three-parameter overload as an int after truncation, so
				// 4.0 and 4.6 both arrive as 4.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = Framework.ChatInterface.Req_SendPrivateMsg(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Reached for zero arguments or more than three. The message names the method, so
				// Lua callers can tell which binding rejected them.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ChatInterface.Req_SendPrivateMsg");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShieldPrivateChat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Instance getter-style method: Lua must call it as obj:GetShieldPrivateChat(), or the
			// instance slot is missing and the argument count check fails first.
			Framework.ChatInterface obj = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 1);
			bool o = obj.GetShieldPrivateChat();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShieldPrivateChat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.ChatInterface obj = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 1);
			// The new shield flag is the second slot because slot 1 holds the instance.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetShieldPrivateChat(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePrivateChatStruct(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The returned ChatStruct is pushed as userdata, so Lua receives a reference to the
			// managed object. Later changes made through Lua are visible to C# and the other way
			// round.
			Framework.ChatStruct o = Framework.ChatInterface.CreatePrivateChatStruct();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Takes no arguments. Calling ChatInterface.Initialize(x) with any extra value fails
			// the count check instead of ignoring the extra value.
			ToLua.CheckArgsCount(L, 0);
			Framework.ChatInterface.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOnlineFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The first argument is cast to uint. A fractional id such as 12.9 becomes 12, and
			// negative numbers have no defined uint result.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.ChatInterface.SetOnlineFlag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateChatActorRelation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Framework.ChatInterface.UpdateChatActorRelation(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitChatActorRelationt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both slots must be tables: the first is converted element by element to uint[], the
			// second to string[].
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 1);
			string[] arg1 = ToLua.CheckStringArray(L, 2);
			Framework.ChatInterface.InitChatActorRelationt(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BindLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// Forwards a single string to the static BindLua. UnBindLua below is its zero-argument
			// counterpart on the same static class.
			Framework.ChatInterface.BindLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnBindLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.ChatInterface.UnBindLua();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddNewReceiver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The ChatStruct must be a managed userdata, typically one obtained from
			// CreatePrivateChatStruct. A plain Lua table fails the type check.
			Framework.ChatStruct arg0 = (Framework.ChatStruct)ToLua.CheckObject<Framework.ChatStruct>(L, 1);
			Framework.ChatInterface.AddNewReceiver(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentChatExternal(IntPtr L)
	{
		try
		{
			// Seven arguments and no instance. The slots in order are uint, ushort, byte, byte
			// table, string, int and bool, and each cast truncates fractions as described above.
			ToLua.CheckArgsCount(L, 7);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			ushort arg1 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			byte arg2 = (byte)LuaDLL.luaL_checknumber(L, 3);
			// Slot 4 becomes a byte[] built from the table's numbers. Each element narrows to a
			// byte, so only whole values from 0 to 255 keep their meaning.
			byte[] arg3 = ToLua.CheckNumberArray<byte>(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			int arg5 = (int)LuaDLL.luaL_checknumber(L, 6);
			bool arg6 = LuaDLL.luaL_checkboolean(L, 7);
			Framework.ChatInterface.SetCurrentChatExternal(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurrentChatByActorID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			// The bool result is returned to Lua, letting scripts check whether switching the
			// current chat by actor id succeeded.
			bool o = Framework.ChatInterface.SetCurrentChatByActorID(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPrivateChatActorIdAndName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Framework.ChatInterface.SetPrivateChatActorIdAndName(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Req_SendPublicMsg(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch by count again: 2, 3 or 4 arguments pick the matching overload. For
			// example, ChatInterface.Req_SendPublicMsg(1, "hi", true) takes the three-argument
			// branch.
			if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				bool o = Framework.ChatInterface.Req_SendPublicMsg(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				// The third slot must pass luaL_checkboolean, so this overload expects a boolean
				// and not a number such as 0 or 1.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = Framework.ChatInterface.Req_SendPublicMsg(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				string arg1 = ToLua.CheckString(L, 2);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = Framework.ChatInterface.Req_SendPublicMsg(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Reached when fewer than two or more than four arguments are passed. No overload
				// is tried in that case.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.ChatInterface.Req_SendPublicMsg");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayVoice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Instance method: slot 1 is the ChatInterface, then a string and an int. The call
			// produces no Lua results.
			Framework.ChatInterface obj = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.PlayVoice(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 1);
			// StartRecord reports its bool outcome back to the script as a Lua boolean.
			bool o = obj.StartRecord();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EndRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.ChatInterface obj = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// EndRecord takes one int after the instance, truncated from the Lua number.
			obj.EndRecord(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitAutoPlaySetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			int[] arg1 = ToLua.CheckNumberArray<int>(L, 2);
			// The third argument is a single int, while the first two are int tables.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			Framework.ChatInterface.InitAutoPlaySetting(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeOnlyWifi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The int passes through unchanged after truncation. How it maps to the Wi-Fi-only
			// setting is left to ChatInterface.ChangeOnlyWifi.
			Framework.ChatInterface.ChangeOnlyWifi(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeAutoPlaySetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ChatInterface.ChangeAutoPlaySetting(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitButtomChanelSetDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 1);
			int[] arg1 = ToLua.CheckNumberArray<int>(L, 2);
			Framework.ChatInterface.InitButtomChanelSetDic(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTongZhi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Only the instance is expected, so the call from Lua must use the colon form
			// obj:RefreshTongZhi().
			Framework.ChatInterface obj = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 1);
			obj.RefreshTongZhi();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPonticello(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			// The two Lua doubles are narrowed to float, so precision beyond about seven
			// significant digits is lost.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			Framework.ChatInterface.SetPonticello(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DecodeEmot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = Framework.ChatInterface.DecodeEmot(arg0);
			// The string result is copied onto the Lua stack as a Lua string. Later changes on the
			// C# side do not affect the value Lua received.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakeChatString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			// MakeChatString follows the same shape as DecodeEmot: one string in, one string
			// pushed back.
			string o = Framework.ChatInterface.MakeChatString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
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
			// ToObject does no type check, so nil or non-Unity values become null (a non-Unity
			// value fails the cast and surfaces as a Lua error). UnityEngine.Object's == treats a
			// destroyed object as equal to null, so Lua comparing a destroyed ChatInterface
			// against nil-backed userdata can yield true.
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
	static int get_NoticeTypeDic(IntPtr L)
	{
		try
		{
			// Static field getter: the stack contents are ignored and the shared dictionary is
			// pushed as a userdata reference, so edits made through Lua change the same dictionary
			// C# uses.
			ToLua.PushObject(L, Framework.ChatInterface.NoticeTypeDic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reads the static Instance member. It works without any object argument because Lua
			// indexes it on the class table.
			ToLua.Push(L, Framework.ChatInterface.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mLianXiRenList(IntPtr L)
	{
		// Declared outside the try block so the catch block can pass the indexed object to the
		// exception helper.
		object o = null;

		try
		{
			// Instance accessor: slot 1 is the object being indexed. If it is nil, o is null and
			// reading the field throws, which reaches the catch block below.
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			System.Collections.Generic.Dictionary<uint, Framework.LianXiRenItem> ret = obj.mLianXiRenList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// This overload of the exception helper uses o to detect a nil receiver. In that case
			// it raises the supplied "attempt to index ... on a nil value" message instead of the
			// raw exception text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLianXiRenList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chatwinIsHide(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.ChatInterface.chatwinIsHide);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_MainPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			int ret = obj.m_MainPlayerID;
			// The int is pushed as a Lua integer, so Lua sees a whole number and never a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_MainPlayerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastChannel(IntPtr L)
	{
		try
		{
			// LastChannel is a static int, so no object is read from the stack before pushing it.
			LuaDLL.lua_pushinteger(L, Framework.ChatInterface.LastChannel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentPonticello(IntPtr L)
	{
		try
		{
			// CurrentPonticello is pushed as a userdata reference to the shared Ponticello object.
			ToLua.PushObject(L, Framework.ChatInterface.CurrentPonticello);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsOnlyPalyInWifi(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.ChatInterface.IsOnlyPalyInWifi);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__needResumeMusicVolumn(IntPtr L)
	{
		try
		{
			// Exposes a static bool flag directly. The setter further below writes the same field
			// with no extra checks.
			LuaDLL.lua_pushboolean(L, Framework.ChatInterface._needResumeMusicVolumn);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VoiceAutoPlayPool(IntPtr L)
	{
		try
		{
			// The voice pool dictionary is shared by reference, so Lua and C# always see the same
			// contents.
			ToLua.PushObject(L, Framework.ChatInterface.VoiceAutoPlayPool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VoiceAutoPlayPoolSize(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Framework.ChatInterface.VoiceAutoPlayPoolSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ButtomChanelSetDic(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Framework.ChatInterface.ButtomChanelSetDic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chat1(IntPtr L)
	{
		try
		{
			// chat1 is a ChatStruct and chat2 a ChatActorInfo, matching the types the setters
			// below enforce.
			ToLua.PushObject(L, Framework.ChatInterface.chat1);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chat2(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Framework.ChatInterface.chat2);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxCacheActorInfo(IntPtr L)
	{
		try
		{
			// Pushes the current static limit. Changing it through the matching setter does not on
			// its own trim anything already cached.
			LuaDLL.lua_pushinteger(L, Framework.ChatInterface.MaxCacheActorInfo);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxRecentPrivateChatActor(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Framework.ChatInterface.MaxRecentPrivateChatActor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			// actorId is a uint read from the instance in slot 1 and pushed as a Lua integer.
			uint ret = obj.actorId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			string ret = obj.actorName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PrivateChatList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			// The dictionary's values are typed object, so Lua receives whatever managed objects
			// were stored, each wrapped as userdata.
			System.Collections.Generic.Dictionary<uint, object> ret = obj.PrivateChatList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrivateChatList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastClickActorStructID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			// Read-only from Lua, because Register passes no setter for this member.
			uint ret = obj.LastClickActorStructID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastClickActorStructID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NoticeTypeDic(IntPtr L)
	{
		try
		{
			// Setters read the new value from slot 2, since slot 1 holds the class or instance
			// being assigned to. CheckObject rejects anything that is not this exact dictionary
			// type, including a plain Lua table.
			System.Collections.Generic.Dictionary<int, Framework.NoticeType> arg0 = (System.Collections.Generic.Dictionary<int, Framework.NoticeType>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, Framework.NoticeType>>(L, 2);
			Framework.ChatInterface.NoticeTypeDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// Replaces the static Instance. Later Lua reads of ChatInterface.Instance and any C#
			// code using it see the new object.
			Framework.ChatInterface arg0 = (Framework.ChatInterface)ToLua.CheckObject<Framework.ChatInterface>(L, 2);
			Framework.ChatInterface.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mLianXiRenList(IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 is the instance being assigned to. If it is nil, the assignment on the next
			// lines throws and the catch reports a nil-index error.
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			System.Collections.Generic.Dictionary<uint, Framework.LianXiRenItem> arg0 = (System.Collections.Generic.Dictionary<uint, Framework.LianXiRenItem>)ToLua.CheckObject<System.Collections.Generic.Dictionary<uint, Framework.LianXiRenItem>>(L, 2);
			obj.mLianXiRenList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mLianXiRenList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chatwinIsHide(IntPtr L)
	{
		try
		{
			// Assigning a non-boolean value to chatwinIsHide from Lua fails in luaL_checkboolean,
			// and the field keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.ChatInterface.chatwinIsHide = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_MainPlayerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			// The new id is truncated from the Lua number before it is stored, so 7.8 is saved as
			// 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_MainPlayerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_MainPlayerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastChannel(IntPtr L)
	{
		try
		{
			// Same truncation applies: assigning 3.5 stores 3 in LastChannel.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ChatInterface.LastChannel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurrentPonticello(IntPtr L)
	{
		try
		{
			// Must be a Ponticello userdata. The static CurrentPonticello is replaced by
			// reference, not copied.
			Framework.Ponticello arg0 = (Framework.Ponticello)ToLua.CheckObject<Framework.Ponticello>(L, 2);
			Framework.ChatInterface.CurrentPonticello = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsOnlyPalyInWifi(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.ChatInterface.IsOnlyPalyInWifi = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__needResumeMusicVolumn(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Framework.ChatInterface._needResumeMusicVolumn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VoiceAutoPlayPool(IntPtr L)
	{
		try
		{
			// The whole pool dictionary is swapped for the one Lua supplies. The old dictionary is
			// no longer referenced by this field.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>> arg0 = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>>(L, 2);
			Framework.ChatInterface.VoiceAutoPlayPool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_VoiceAutoPlayPoolSize(IntPtr L)
	{
		try
		{
			// Stores the new pool size as an int. Nothing here resizes the existing
			// VoiceAutoPlayPool to match.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ChatInterface.VoiceAutoPlayPoolSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ButtomChanelSetDic(IntPtr L)
	{
		try
		{
			System.Collections.Generic.Dictionary<int, Framework.ButtomChatPannelSetting> arg0 = (System.Collections.Generic.Dictionary<int, Framework.ButtomChatPannelSetting>)ToLua.CheckObject<System.Collections.Generic.Dictionary<int, Framework.ButtomChatPannelSetting>>(L, 2);
			Framework.ChatInterface.ButtomChanelSetDic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chat1(IntPtr L)
	{
		try
		{
			// chat1 accepts only a ChatStruct, and a mismatched userdata raises a Lua error before
			// anything is assigned.
			Framework.ChatStruct arg0 = (Framework.ChatStruct)ToLua.CheckObject<Framework.ChatStruct>(L, 2);
			Framework.ChatInterface.chat1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chat2(IntPtr L)
	{
		try
		{
			Framework.ChatActorInfo arg0 = (Framework.ChatActorInfo)ToLua.CheckObject<Framework.ChatActorInfo>(L, 2);
			Framework.ChatInterface.chat2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxCacheActorInfo(IntPtr L)
	{
		try
		{
			// Both limit setters, this one and MaxRecentPrivateChatActor below, accept any int
			// after truncation, including zero or negative values. No range check happens here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ChatInterface.MaxCacheActorInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxRecentPrivateChatActor(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ChatInterface.MaxRecentPrivateChatActor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			// Writes a uint truncated from the Lua number onto the instance in slot 1.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.actorId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			// CheckString requires a string (or a value Lua can convert to one) in slot 2 before
			// the name is replaced.
			string arg0 = ToLua.CheckString(L, 2);
			obj.actorName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PrivateChatList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.ChatInterface obj = (Framework.ChatInterface)o;
			// Replaces the instance's private chat dictionary by reference. Entries in the old
			// dictionary are not carried over.
			System.Collections.Generic.Dictionary<uint, object> arg0 = (System.Collections.Generic.Dictionary<uint, object>)ToLua.CheckObject<System.Collections.Generic.Dictionary<uint, object>>(L, 2);
			obj.PrivateChatList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrivateChatList on a nil value");
		}
	}
}
