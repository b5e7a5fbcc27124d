/*
 * Exposes the static members of Lua.UIManager to Lua scripts as a library table named UIManager.
 * Register binds each private callback below to a name in that table. After that, each Lua call
 * reads its arguments from the Lua stack, forwards them to Lua.UIManager and pushes any result
 * back. Several load functions emulate optional parameters by branching on the argument count. Two
 * delegate constructors let Lua wrap its own functions as the callback types that the handler
 * properties and LoadWindowGeneric accept.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Lua_UIManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar below lands in the UIManager table because it sits between
		// this call and EndStaticLibs; a registration placed after EndStaticLibs would not go into
		// this table.
		L.BeginStaticLibs("UIManager");
		L.RegFunction("LoadWindow", LoadWindow);
		L.RegFunction("PreLoadWindow", PreLoadWindow);
		L.RegFunction("LoadWindowGeneric", LoadWindowGeneric);
		L.RegFunction("LoadGameObject", LoadGameObject);
		L.RegFunction("InsertCanvas", InsertCanvas);
		L.RegFunction("SetGUIPrefab", SetGUIPrefab);
		L.RegFunction("CreateWindow", CreateWindow);
		L.RegFunction("CreateSubWindow", CreateSubWindow);
		L.RegFunction("PreloadHUD", PreloadHUD);
		L.RegFunction("PreloadHUDFlowText", PreloadHUDFlowText);
		L.RegFunction("ToastLog", ToastLog);
		// RegVar pairs a getter and a setter, so reading UIManager.supportToastLog in Lua calls
		// get_supportToastLog and assigning to it calls set_supportToastLog.
		L.RegVar("supportToastLog", get_supportToastLog, set_supportToastLog);
		// The getter and setter of this variable handle different delegate types: the setter takes
		// a GameObjectLoaded, while the VELNOZOWindowLuaLoaded constructor is registered separately.
		L.RegVar("sOnVELNOZOWindowLuaLoaded", get_sOnVELNOZOWindowLuaLoaded, set_sOnVELNOZOWindowLuaLoaded);
		L.RegVar("sOnVELNOZOPreloadWindowLuaLoaded", get_sOnVELNOZOPreloadWindowLuaLoaded, set_sOnVELNOZOPreloadWindowLuaLoaded);
		L.RegVar("sOnGameObjectLoaded", get_sOnGameObjectLoaded, set_sOnGameObjectLoaded);
		// These two entries act as constructors: calling UIManager.GameObjectLoaded(fn) from Lua
		// returns a C# delegate wrapping fn, which can be assigned to the handler properties
		// above; a VELNOZOWindowLuaLoaded delegate is what LoadWindowGeneric takes as its sixth
		// argument.
		L.RegFunction("VELNOZOWindowLuaLoaded", Lua_UIManager_VELNOZOWindowLuaLoaded);
		L.RegFunction("GameObjectLoaded", Lua_UIManager_GameObjectLoaded);
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled builds call this static method from native
	/// Lua code. Every callback here returns how many values it pushed onto the Lua stack, and
	/// turns any C# exception into a Lua error through toluaL_exception instead of letting it
	/// escape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadWindow(IntPtr L)
	{
		int result2;
		try
		{
			// Optional parameters are emulated by argument count: 3 arguments default both flags
			// to true, 4 supply isTop and default the fifth to true, and 5 supply both. For
			// example, UIManager.LoadWindow("a", "b", "c", false) takes the num == 4 branch and
			// calls LoadWindow with isTop false and the last flag true.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string funcParam = ToLua.CheckString(L, 1);
				string windowPath = ToLua.CheckString(L, 2);
				string luaType = ToLua.CheckString(L, 3);
				Lua.UIManager.LoadWindow(funcParam, windowPath, luaType, true, true);
				// Nothing is pushed, so the Lua call returns no values.
				result2 = 0;
			}
			else if (num == 4)
			{
				string funcParam2 = ToLua.CheckString(L, 1);
				string windowPath2 = ToLua.CheckString(L, 2);
				string luaType2 = ToLua.CheckString(L, 3);
				// luaL_checkboolean raises a Lua error unless slot 4 holds a boolean, so passing
				// nil or a number fails instead of falling back to the default.
				bool isTop = LuaDLL.luaL_checkboolean(L, 4);
				Lua.UIManager.LoadWindow(funcParam2, windowPath2, luaType2, isTop, true);
				result2 = 0;
			}
			else
			{
				if (num != 5)
				{
					// Any count other than 3, 4 or 5, including zero, ends here with a Lua error
					// naming the C# method.
					result2 = LuaDLL.luaL_throw(L, "invalid arguments to method: Lua.UIManager.LoadWindow");
				}
				else
				{
					string funcParam3 = ToLua.CheckString(L, 1);
					string windowPath3 = ToLua.CheckString(L, 2);
					string luaType3 = ToLua.CheckString(L, 3);
					bool isTop2 = LuaDLL.luaL_checkboolean(L, 4);
					bool flag = LuaDLL.luaL_checkboolean(L, 5);
					Lua.UIManager.LoadWindow(funcParam3, windowPath3, luaType3, isTop2, flag);
					result2 = 0;
				}
			}
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadWindow(IntPtr L)
	{
		int result2;
		try
		{
			// Same 3/4/5 argument dispatch and defaults as LoadWindow, forwarding to PreLoadWindow
			// instead.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string funcParam = ToLua.CheckString(L, 1);
				string windowPath = ToLua.CheckString(L, 2);
				string luaType = ToLua.CheckString(L, 3);
				Lua.UIManager.PreLoadWindow(funcParam, windowPath, luaType, true, true);
				result2 = 0;
			}
			else if (num == 4)
			{
				string funcParam2 = ToLua.CheckString(L, 1);
				string windowPath2 = ToLua.CheckString(L, 2);
				string luaType2 = ToLua.CheckString(L, 3);
				bool isTop = LuaDLL.luaL_checkboolean(L, 4);
				Lua.UIManager.PreLoadWindow(funcParam2, windowPath2, luaType2, isTop, true);
				result2 = 0;
			}
			else
			{
				if (num != 5)
				{
					result2 = LuaDLL.luaL_throw(L, "invalid arguments to method: Lua.UIManager.PreLoadWindow");
				}
				else
				{
					string funcParam3 = ToLua.CheckString(L, 1);
					string windowPath3 = ToLua.CheckString(L, 2);
					string luaType3 = ToLua.CheckString(L, 3);
					bool isTop2 = LuaDLL.luaL_checkboolean(L, 4);
					bool flag = LuaDLL.luaL_checkboolean(L, 5);
					Lua.UIManager.PreLoadWindow(funcParam3, windowPath3, luaType3, isTop2, flag);
					result2 = 0;
				}
			}
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadWindowGeneric(IntPtr L)
	{
		int result2;
		try
		{
			// Accepts 3 to 6 arguments, with flags defaulting to true as in LoadWindow. Only the
			// 6-argument form supplies the completion callback; every shorter form passes null for
			// it.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string funcParam = ToLua.CheckString(L, 1);
				string windowPath = ToLua.CheckString(L, 2);
				string luaType = ToLua.CheckString(L, 3);
				Lua.UIManager.VELNOZOWindowLuaLoaded funcName = null;
				Lua.UIManager.LoadWindowGeneric(funcParam, windowPath, luaType, true, true, funcName);
				result2 = 0;
			}
			else if (num == 4)
			{
				string funcParam2 = ToLua.CheckString(L, 1);
				string windowPath2 = ToLua.CheckString(L, 2);
				string luaType2 = ToLua.CheckString(L, 3);
				bool isTop = LuaDLL.luaL_checkboolean(L, 4);
				Lua.UIManager.VELNOZOWindowLuaLoaded funcName2 = null;
				Lua.UIManager.LoadWindowGeneric(funcParam2, windowPath2, luaType2, isTop, true, funcName2);
				result2 = 0;
			}
			else if (num == 5)
			{
				string funcParam3 = ToLua.CheckString(L, 1);
				string windowPath3 = ToLua.CheckString(L, 2);
				string luaType3 = ToLua.CheckString(L, 3);
				bool isTop2 = LuaDLL.luaL_checkboolean(L, 4);
				bool flag = LuaDLL.luaL_checkboolean(L, 5);
				Lua.UIManager.VELNOZOWindowLuaLoaded funcName3 = null;
				Lua.UIManager.LoadWindowGeneric(funcParam3, windowPath3, luaType3, isTop2, flag, funcName3);
				result2 = 0;
			}
			else if (num == 6)
			{
				string funcParam4 = ToLua.CheckString(L, 1);
				string windowPath4 = ToLua.CheckString(L, 2);
				string luaType4 = ToLua.CheckString(L, 3);
				bool isTop3 = LuaDLL.luaL_checkboolean(L, 4);
				bool flag2 = LuaDLL.luaL_checkboolean(L, 5);
				// CheckDelegate converts the Lua value at slot 6 into a VELNOZOWindowLuaLoaded
				// delegate, such as one returned by UIManager.VELNOZOWindowLuaLoaded.
				Lua.UIManager.VELNOZOWindowLuaLoaded funcName4 = (Lua.UIManager.VELNOZOWindowLuaLoaded)ToLua.CheckDelegate<Lua.UIManager.VELNOZOWindowLuaLoaded>(L, 6);
				Lua.UIManager.LoadWindowGeneric(funcParam4, windowPath4, luaType4, isTop3, flag2, funcName4);
				result2 = 0;
			}
			else
			{
				result2 = LuaDLL.luaL_throw(L, "invalid arguments to method: Lua.UIManager.LoadWindowGeneric");
			}
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadGameObject(IntPtr L)
	{
		int result2;
		try
		{
			// Same 3/4/5 argument dispatch and defaults as LoadWindow, forwarding to
			// LoadGameObject.
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				string funcParam = ToLua.CheckString(L, 1);
				string windowPath = ToLua.CheckString(L, 2);
				string luaType = ToLua.CheckString(L, 3);
				Lua.UIManager.LoadGameObject(funcParam, windowPath, luaType, true, true);
				result2 = 0;
			}
			else if (num == 4)
			{
				string funcParam2 = ToLua.CheckString(L, 1);
				string windowPath2 = ToLua.CheckString(L, 2);
				string luaType2 = ToLua.CheckString(L, 3);
				bool isTop = LuaDLL.luaL_checkboolean(L, 4);
				Lua.UIManager.LoadGameObject(funcParam2, windowPath2, luaType2, isTop, true);
				result2 = 0;
			}
			else
			{
				if (num != 5)
				{
					result2 = LuaDLL.luaL_throw(L, "invalid arguments to method: Lua.UIManager.LoadGameObject");
				}
				else
				{
					string funcParam3 = ToLua.CheckString(L, 1);
					string windowPath3 = ToLua.CheckString(L, 2);
					string luaType3 = ToLua.CheckString(L, 3);
					bool isTop2 = LuaDLL.luaL_checkboolean(L, 4);
					bool flag = LuaDLL.luaL_checkboolean(L, 5);
					Lua.UIManager.LoadGameObject(funcParam3, windowPath3, luaType3, isTop2, flag);
					result2 = 0;
				}
			}
		}
		catch (Exception e)
		{
			result2 = LuaDLL.toluaL_exception(L, e);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InsertCanvas(IntPtr L)
	{
		int result2;
		try
		{
			// CheckArgsCount requires exactly two arguments, so this function has no optional
			// forms.
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 2.7 becomes insertion point 2 and -1.5 becomes -1.
			int insertPoint = (int)LuaDLL.luaL_checknumber(L, 1);
			GameObject go = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Lua.UIManager.InsertCanvas(insertPoint, go);
			result2 = 0;
		}
		catch (Exception arg)
		{
			result2 = LuaDLL.toluaL_exception(L, arg);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGUIPrefab(IntPtr L)
	{
		int result2;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The layer index goes through the same truncating double-to-int conversion as
			// InsertCanvas.
			int reserveLayerIndex = (int)LuaDLL.luaL_checknumber(L, 1);
			GameObject prefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			Lua.UIManager.SetGUIPrefab(reserveLayerIndex, prefab);
			result2 = 0;
		}
		catch (Exception arg)
		{
			result2 = LuaDLL.toluaL_exception(L, arg);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateWindow(IntPtr L)
	{
		int result2;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			GameObject prefab = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			int layerIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			string luaFileName = ToLua.CheckString(L, 3);
			// The created window object is pushed back, so this function returns exactly one value
			// to Lua.
			Lua.VELNOZOWindowLua csguiwindowLua = Lua.UIManager.CreateWindow(prefab, layerIndex, luaFileName);
			ToLua.Push(L, csguiwindowLua);
			result2 = 1;
		}
		catch (Exception arg)
		{
			result2 = LuaDLL.toluaL_exception(L, arg);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateSubWindow(IntPtr L)
	{
		int result2;
		try
		{
			// Same shape as CreateWindow, except that the second argument is a Transform rather
			// than a layer index; the created object is again the single return value.
			ToLua.CheckArgsCount(L, 3);
			GameObject prefab = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Transform trans = (Transform)ToLua.CheckObject<Transform>(L, 2);
			string luaFileName = ToLua.CheckString(L, 3);
			Lua.VELNOZOWindowLua csguiwindowLua = Lua.UIManager.CreateSubWindow(prefab, trans, luaFileName);
			ToLua.Push(L, csguiwindowLua);
			result2 = 1;
		}
		catch (Exception arg)
		{
			result2 = LuaDLL.toluaL_exception(L, arg);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreloadHUD(IntPtr L)
	{
		int result2;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Exactly two arguments are required, and both counts are truncated from Lua numbers
			// to int.
			int bloodCount = (int)LuaDLL.luaL_checknumber(L, 1);
			int stateCount = (int)LuaDLL.luaL_checknumber(L, 2);
			Lua.UIManager.PreloadHUD(bloodCount, stateCount);
			result2 = 0;
		}
		catch (Exception arg)
		{
			result2 = LuaDLL.toluaL_exception(L, arg);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreloadHUDFlowText(IntPtr L)
	{
		int result2;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// All three values arrive as Lua numbers and are truncated to int, so a width of 120.9
			// is passed as 120.
			int layerIndex = (int)LuaDLL.luaL_checknumber(L, 1);
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			int width = (int)LuaDLL.luaL_checknumber(L, 3);
			Lua.UIManager.PreloadHUDFlowText(layerIndex, count, width);
			result2 = 0;
		}
		catch (Exception arg)
		{
			result2 = LuaDLL.toluaL_exception(L, arg);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToastLog(IntPtr L)
	{
		int result2;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string msg = ToLua.CheckString(L, 1);
			// The delay keeps its fraction but narrows from double to float, so 0.5 arrives as
			// 0.5f.
			float delayTime = (float)LuaDLL.luaL_checknumber(L, 2);
			Lua.UIManager.ToastLog(msg, delayTime);
			result2 = 0;
		}
		catch (Exception arg)
		{
			result2 = LuaDLL.toluaL_exception(L, arg);
		}
		return result2;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_supportToastLog(IntPtr L)
	{
		int result;
		try
		{
			// The Lua expression UIManager.supportToastLog evaluates to the boolean pushed here.
			LuaDLL.lua_pushboolean(L, Lua.UIManager.supportToastLog);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sOnVELNOZOWindowLuaLoaded(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the stored delegate as the single result of reading the field from Lua.
			ToLua.Push(L, Lua.UIManager.sOnVELNOZOWindowLuaLoaded);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sOnVELNOZOPreloadWindowLuaLoaded(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, Lua.UIManager.sOnVELNOZOPreloadWindowLuaLoaded);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sOnGameObjectLoaded(IntPtr L)
	{
		int result;
		try
		{
			ToLua.Push(L, Lua.UIManager.sOnGameObjectLoaded);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_supportToastLog(IntPtr L)
	{
		int result;
		try
		{
			// Setters read the assigned value from stack slot 2 and leave slot 1 unread. A
			// non-boolean assignment raises a Lua error before the assignment, so the field keeps
			// its old value.
			bool supportToastLog = LuaDLL.luaL_checkboolean(L, 2);
			Lua.UIManager.supportToastLog = supportToastLog;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sOnVELNOZOWindowLuaLoaded(IntPtr L)
	{
		int result;
		try
		{
			// The checked delegate is stored with plain assignment, so it replaces any earlier
			// handler rather than adding to it.
			Lua.UIManager.GameObjectLoaded sOnVELNOZOWindowLuaLoaded = (Lua.UIManager.GameObjectLoaded)ToLua.CheckDelegate<Lua.UIManager.GameObjectLoaded>(L, 2);
			Lua.UIManager.sOnVELNOZOWindowLuaLoaded = sOnVELNOZOWindowLuaLoaded;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sOnVELNOZOPreloadWindowLuaLoaded(IntPtr L)
	{
		int result;
		try
		{
			// Same replace-on-assign behaviour as the setter above, applied to the preload
			// handler.
			Lua.UIManager.GameObjectLoaded sOnVELNOZOPreloadWindowLuaLoaded = (Lua.UIManager.GameObjectLoaded)ToLua.CheckDelegate<Lua.UIManager.GameObjectLoaded>(L, 2);
			Lua.UIManager.sOnVELNOZOPreloadWindowLuaLoaded = sOnVELNOZOPreloadWindowLuaLoaded;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sOnGameObjectLoaded(IntPtr L)
	{
		int result;
		try
		{
			// Same replace-on-assign behaviour, applied to the game-object handler.
			Lua.UIManager.GameObjectLoaded sOnGameObjectLoaded = (Lua.UIManager.GameObjectLoaded)ToLua.CheckDelegate<Lua.UIManager.GameObjectLoaded>(L, 2);
			Lua.UIManager.sOnGameObjectLoaded = sOnGameObjectLoaded;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_UIManager_VELNOZOWindowLuaLoaded(IntPtr L)
	{
		int result;
		try
		{
			// The function must be at slot 1. With exactly one argument the delegate calls it
			// plainly; with more, slot 2 must be a table, which is bound as self so the function
			// is called method-style. For example, UIManager.VELNOZOWindowLuaLoaded(obj.OnLoaded,
			// obj) takes the else branch.
			int obj = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate obj2;
			if (obj == 1)
			{
				obj2 = DelegateTraits<Lua.UIManager.VELNOZOWindowLuaLoaded>.Create(func);
				ToLua.Push(L, obj2);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				obj2 = DelegateTraits<Lua.UIManager.VELNOZOWindowLuaLoaded>.Create(func, self);
				ToLua.Push(L, obj2);
			}
			// Both branches push exactly one delegate, so one value is returned.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_UIManager_GameObjectLoaded(IntPtr L)
	{
		int result;
		try
		{
			// Mirrors the VELNOZOWindowLuaLoaded constructor above for the GameObjectLoaded type:
			// one argument wraps the function alone, and a table at slot 2 is bound as self.
			int obj = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			Delegate obj2;
			if (obj == 1)
			{
				obj2 = DelegateTraits<Lua.UIManager.GameObjectLoaded>.Create(func);
				ToLua.Push(L, obj2);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				obj2 = DelegateTraits<Lua.UIManager.GameObjectLoaded>.Create(func, self);
				ToLua.Push(L, obj2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
