/*
 * Exposes a Lua.EnhancedScrollerLua object to Lua scripts through the ToLua binding layer.
 * Register builds the class table, and each private static callback is what Lua invokes for one
 * method, field accessor or metamethod. The method and accessor callbacks share one path: read and
 * type-check arguments from the Lua stack with the wrapper at slot 1, call the C# member, push any
 * result, and return how many values were pushed. Each callback wraps its body in try/catch and
 * turns exceptions into Lua errors through toluaL_exception. Methods with optional parameters pick
 * an overload by stack size and fill missing C# arguments with fixed defaults.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Lua_EnhancedScrollerLuaWrap
{
	public Lua_EnhancedScrollerLuaWrap()
	{
	}

	/// <summary>
	/// Registering Lua.VELNOZOWindowLua as the base lets Lua scripts reach members inherited from the
	/// window type through this class's table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The RegFunction and RegVar calls that follow fill the table opened here, and EndClass at
		// the end closes it, so new registrations belong between the two.
		L.BeginClass(typeof(Lua.EnhancedScrollerLua), typeof(Lua.VELNOZOWindowLua));
		// Each string is the key Lua scripts index, as in scroller:GetNumberOfCells(s), and most
		// map to a callback of the same name below.
		L.RegFunction("GetNumberOfCells", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.GetNumberOfCells));
		L.RegFunction("GetCellViewSize", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.GetCellViewSize));
		L.RegFunction("GetCellView", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.GetCellView));
		L.RegFunction("SetCellCellProperty", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.SetCellCellProperty));
		L.RegFunction("InitCellCellProperty", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.InitCellCellProperty));
		L.RegFunction("DoReloadData", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.DoReloadData));
		L.RegFunction("DoRefreshActiveCellViews", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.DoRefreshActiveCellViews));
		L.RegFunction("DoRefreshCellView", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.DoRefreshCellView));
		L.RegFunction("GetActiveCellView", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.GetActiveCellView));
		L.RegFunction("GetActiveVELNOZO_Window", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.GetActiveVELNOZO_Window));
		L.RegFunction("InitData", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.InitData));
		L.RegFunction("GetCellViewCurIndex", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.GetCellViewCurIndex));
		L.RegFunction("JumpToDataIndex", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.JumpToDataIndex));
		// __eq is the Lua equality metamethod, so a == b on wrapped objects runs op_Equality
		// instead of comparing the userdata references.
		L.RegFunction("__eq", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.op_Equality));
		// __tostring uses the shared ToLua.op_ToString rather than a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter under one field name, so reading scroller.Scroller
		// calls get_Scroller and assigning to it calls set_Scroller.
		L.RegVar("Scroller", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.get_Scroller), new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.set_Scroller));
		L.RegVar("GetPrefabIndexCallback", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.get_GetPrefabIndexCallback), new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.set_GetPrefabIndexCallback));
		L.RegVar("GetCellHeightCallback", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.get_GetCellHeightCallback), new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.set_GetCellHeightCallback));
		L.RegVar("CellProperties", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.get_CellProperties), new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.set_CellProperties));
		L.RegVar("NumberOfCells", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.get_NumberOfCells), new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.set_NumberOfCells));
		L.RegVar("CellHeight", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.get_CellHeight), new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.set_CellHeight));
		// These two entries build C# delegates from Lua functions under the delegate type names,
		// unlike the GetCellHeightCallback and GetPrefabIndexCallback fields above, which hold
		// delegate instances.
		L.RegFunction("GetCellHeight", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.Lua_EnhancedScrollerLua_GetCellHeight));
		L.RegFunction("GetPrefabIndex", new LuaCSFunction(Lua_EnhancedScrollerLuaWrap.Lua_EnhancedScrollerLua_GetPrefabIndex));
		L.EndClass();
	}

	/// <summary>
	/// Expects exactly the wrapper and an EnhancedScroller and returns one integer; the returned 1
	/// tells Lua that one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNumberOfCells(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the wrapper, so scroller:GetNumberOfCells(s) passes a count of 2.
			ToLua.CheckArgsCount(L, 2);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScroller enhancedScroller = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			int numberOfCells = enhancedScrollerLua.GetNumberOfCells(enhancedScroller);
			LuaDLL.lua_pushinteger(L, numberOfCells);
			result = 1;
		}
		catch (Exception e)
		{
			// Any exception from argument checks or from the C# call is converted to a Lua error
			// here and its result returned in place of a value count.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellViewSize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScroller enhancedScroller = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			// The cast truncates toward zero, so an index of 2.9 becomes 2 and -0.5 becomes 0.
			int dataIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			float cellViewSize = enhancedScrollerLua.GetCellViewSize(enhancedScroller, dataIndex);
			// The float size is widened to double for Lua; no precision is lost in this direction.
			LuaDLL.lua_pushnumber(L, (double)cellViewSize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellView(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments: wrapper, scroller, then dataIndex and cellIndex in that order;
			// swapping the two integers is not detected because both pass the number check.
			ToLua.CheckArgsCount(L, 4);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			EnhancedUI.EnhancedScroller.EnhancedScroller enhancedScroller = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			int dataIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			int cellIndex = (int)LuaDLL.luaL_checknumber(L, 4);
			EnhancedUI.EnhancedScroller.EnhancedScrollerCellView cellView = enhancedScrollerLua.GetCellView(enhancedScroller, dataIndex, cellIndex);
			// The returned cell view is pushed as one value, hence the result of 1.
			ToLua.Push(L, cellView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCellCellProperty(IntPtr L)
	{
		int result;
		try
		{
			// After the wrapper come index, property id and value, and all three must be numbers.
			ToLua.CheckArgsCount(L, 4);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int propId = (int)LuaDLL.luaL_checknumber(L, 3);
			// Narrowing to float keeps only about seven significant digits, so a Lua value such as
			// 0.1 arrives as the nearest float.
			float val = (float)LuaDLL.luaL_checknumber(L, 4);
			enhancedScrollerLua.SetCellCellProperty(index, propId, val);
			// Returns 0 because the C# method returns nothing and no value is pushed.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitCellCellProperty(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			// The second argument is converted to object[] by CheckObjectArray; element types are
			// not checked here, so InitCellCellProperty receives whatever objects the conversion
			// yields.
			object[] array = ToLua.CheckObjectArray(L, 2);
			enhancedScrollerLua.InitCellCellProperty(array);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoReloadData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count including the wrapper, and that count selects
			// the overload: 1 means only the wrapper was passed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				// With no scroll argument this binding passes 0f.
				enhancedScrollerLua.DoReloadData(0f);
				result = 0;
			}
			else if (num == 2)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua2 = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				float scroll = (float)LuaDLL.luaL_checknumber(L, 2);
				enhancedScrollerLua2.DoReloadData(scroll);
				result = 0;
			}
			else
			{
				// Any other count, such as three arguments, raises a Lua error naming the method
				// rather than ignoring the extra value.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Lua.EnhancedScrollerLua.DoReloadData");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoRefreshActiveCellViews(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the wrapper itself; anything extra raises an error.
			ToLua.CheckArgsCount(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			enhancedScrollerLua.DoRefreshActiveCellViews();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoRefreshCellView(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			// The index is truncated toward zero like the other index arguments.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			enhancedScrollerLua.DoRefreshCellView(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActiveCellView(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			int dataIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			// This returns Lua.EnhancedScrollerCellViewLua, a different type from the
			// EnhancedScrollerCellView returned by GetCellView.
			Lua.EnhancedScrollerCellViewLua activeCellView = enhancedScrollerLua.GetActiveCellView(dataIndex);
			ToLua.Push(L, activeCellView);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActiveVELNOZO_Window(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// global:: makes the widget type resolve from the root namespace rather than relative
			// to an enclosing or imported one.
			global::VELNOZO.VELNOZOWidgetBase aVELNOZO_Window = enhancedScrollerLua.GetActiveVELNOZO_Window(index);
			ToLua.Push(L, aVELNOZO_Window);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitData(IntPtr L)
	{
		int result;
		try
		{
			// Wrapper, item count and cell height; the count is truncated to int and the height
			// narrowed to float before InitData runs.
			ToLua.CheckArgsCount(L, 3);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			int itemCount = (int)LuaDLL.luaL_checknumber(L, 2);
			float cellHeight = (float)LuaDLL.luaL_checknumber(L, 3);
			enhancedScrollerLua.InitData(itemCount, cellHeight);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCellViewCurIndex(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the wrapper and pushes the integer the C# method returns.
			ToLua.CheckArgsCount(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
			int cellViewCurIndex = enhancedScrollerLua.GetCellViewCurIndex();
			LuaDLL.lua_pushinteger(L, cellViewCurIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int JumpToDataIndex(IntPtr L)
	{
		int result;
		try
		{
			// The number of values on the stack, wrapper included, picks one of seven overloads
			// from 2 to 8, and each higher count supplies one more trailing parameter.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				int dataIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				// Omitted parameters get fixed defaults: both offsets 0, useSpacing true,
				// tweenType 0, tweenTime 0 and a null callback; scroller:JumpToDataIndex(5, 0.5)
				// has 3 values and reaches JumpToDataIndex(5, 0.5f, 0f, true, 0, 0f, null).
				enhancedScrollerLua.JumpToDataIndex(dataIndex, 0f, 0f, true, 0, 0f, null);
				result = 0;
			}
			else if (num == 3)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua2 = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				int dataIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				float scrollerOffset = (float)LuaDLL.luaL_checknumber(L, 3);
				enhancedScrollerLua2.JumpToDataIndex(dataIndex2, scrollerOffset, 0f, true, 0, 0f, null);
				result = 0;
			}
			else if (num == 4)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua3 = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				int dataIndex3 = (int)LuaDLL.luaL_checknumber(L, 2);
				float scrollerOffset2 = (float)LuaDLL.luaL_checknumber(L, 3);
				float cellOffset = (float)LuaDLL.luaL_checknumber(L, 4);
				enhancedScrollerLua3.JumpToDataIndex(dataIndex3, scrollerOffset2, cellOffset, true, 0, 0f, null);
				result = 0;
			}
			else if (num == 5)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua4 = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				int dataIndex4 = (int)LuaDLL.luaL_checknumber(L, 2);
				float scrollerOffset3 = (float)LuaDLL.luaL_checknumber(L, 3);
				float cellOffset2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// The fifth value is read as the useSpacing flag through a boolean check rather
				// than a number check.
				bool useSpacing = LuaDLL.luaL_checkboolean(L, 5);
				enhancedScrollerLua4.JumpToDataIndex(dataIndex4, scrollerOffset3, cellOffset2, useSpacing, 0, 0f, null);
				result = 0;
			}
			else if (num == 6)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua5 = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				int dataIndex5 = (int)LuaDLL.luaL_checknumber(L, 2);
				float scrollerOffset4 = (float)LuaDLL.luaL_checknumber(L, 3);
				float cellOffset3 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool useSpacing2 = LuaDLL.luaL_checkboolean(L, 5);
				// The tween type arrives as a Lua number and is truncated to int before being
				// passed on.
				int tweenType = (int)LuaDLL.luaL_checknumber(L, 6);
				enhancedScrollerLua5.JumpToDataIndex(dataIndex5, scrollerOffset4, cellOffset3, useSpacing2, tweenType, 0f, null);
				result = 0;
			}
			else if (num == 7)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua6 = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				int dataIndex6 = (int)LuaDLL.luaL_checknumber(L, 2);
				float scrollerOffset5 = (float)LuaDLL.luaL_checknumber(L, 3);
				float cellOffset4 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool useSpacing3 = LuaDLL.luaL_checkboolean(L, 5);
				int tweenType2 = (int)LuaDLL.luaL_checknumber(L, 6);
				float tweenTime = (float)LuaDLL.luaL_checknumber(L, 7);
				enhancedScrollerLua6.JumpToDataIndex(dataIndex6, scrollerOffset5, cellOffset4, useSpacing3, tweenType2, tweenTime, null);
				result = 0;
			}
			else if (num == 8)
			{
				Lua.EnhancedScrollerLua enhancedScrollerLua7 = (Lua.EnhancedScrollerLua)ToLua.CheckObject<Lua.EnhancedScrollerLua>(L, 1);
				int dataIndex7 = (int)LuaDLL.luaL_checknumber(L, 2);
				float scrollerOffset6 = (float)LuaDLL.luaL_checknumber(L, 3);
				float cellOffset5 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool useSpacing4 = LuaDLL.luaL_checkboolean(L, 5);
				int tweenType3 = (int)LuaDLL.luaL_checknumber(L, 6);
				float tweenTime2 = (float)LuaDLL.luaL_checknumber(L, 7);
				// Only this overload passes a callback; the eighth value is converted to an
				// Action, where all shorter overloads pass null.
				Action jumpComplete = (Action)ToLua.CheckDelegate<Action>(L, 8);
				enhancedScrollerLua7.JumpToDataIndex(dataIndex7, scrollerOffset6, cellOffset5, useSpacing4, tweenType3, tweenTime2, jumpComplete);
				result = 0;
			}
			else
			{
				// Counts of 1 or 9 and above raise an error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Lua.EnhancedScrollerLua.JumpToDataIndex");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Neither side is type-checked before the cast, so a value that converts to something
			// other than a UnityEngine.Object fails the cast and becomes a Lua error through the
			// catch.
			UnityEngine.Object object1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, which also treats a destroyed object as
			// equal to null, not plain reference equality.
			bool value = object1 == object2;
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scroller(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The wrapper at slot 1 is read and cast without a type check; if it is nil, obj stays
			// null and reading the property throws.
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			EnhancedUI.EnhancedScroller.EnhancedScroller scroller = enhancedScrollerLua.Scroller;
			ToLua.Push(L, scroller);
			result = 1;
		}
		catch (Exception e)
		{
			// The exception, obj and a message naming the field all go to toluaL_exception, so the
			// Lua error can name the member read on a nil value.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scroller on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetPrefabIndexCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// Returns whatever delegate is stored, which set_GetPrefabIndexCallback can replace
			// from Lua.
			Lua.EnhancedScrollerLua.GetPrefabIndex getPrefabIndexCallback = enhancedScrollerLua.GetPrefabIndexCallback;
			ToLua.Push(L, getPrefabIndexCallback);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetPrefabIndexCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetCellHeightCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// Returns the stored delegate, which set_GetCellHeightCallback can replace from Lua.
			Lua.EnhancedScrollerLua.GetCellHeight getCellHeightCallback = enhancedScrollerLua.GetCellHeightCallback;
			ToLua.Push(L, getCellHeightCallback);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetCellHeightCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CellProperties(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			Dictionary<int, Lua.EnhancedScrollerLua.CellProperty> cellProperties = enhancedScrollerLua.CellProperties;
			// The dictionary is pushed through PushSealed typed to its exact generic type.
			ToLua.PushSealed<Dictionary<int, Lua.EnhancedScrollerLua.CellProperty>>(L, cellProperties);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CellProperties on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberOfCells(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// Pushes the stored count as a Lua integer without recomputing it.
			int numberOfCells = enhancedScrollerLua.NumberOfCells;
			LuaDLL.lua_pushinteger(L, numberOfCells);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NumberOfCells on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CellHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			float cellHeight = enhancedScrollerLua.CellHeight;
			// The float height is widened to double for Lua.
			LuaDLL.lua_pushnumber(L, (double)cellHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CellHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Scroller(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// Setters type-check the new value at slot 2 while the wrapper at slot 1 is only cast;
			// a wrong value type raises an error before the assignment runs, leaving the field
			// unchanged.
			EnhancedUI.EnhancedScroller.EnhancedScroller scroller = (EnhancedUI.EnhancedScroller.EnhancedScroller)ToLua.CheckObject<EnhancedUI.EnhancedScroller.EnhancedScroller>(L, 2);
			enhancedScrollerLua.Scroller = scroller;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scroller on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetPrefabIndexCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// The new value must convert to the GetPrefabIndex delegate type, and assigning it
			// replaces any earlier callback.
			Lua.EnhancedScrollerLua.GetPrefabIndex getPrefabIndexCallback = (Lua.EnhancedScrollerLua.GetPrefabIndex)ToLua.CheckDelegate<Lua.EnhancedScrollerLua.GetPrefabIndex>(L, 2);
			enhancedScrollerLua.GetPrefabIndexCallback = getPrefabIndexCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetPrefabIndexCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetCellHeightCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// The new value must convert to the GetCellHeight delegate type, and assigning it
			// replaces any earlier callback.
			Lua.EnhancedScrollerLua.GetCellHeight getCellHeightCallback = (Lua.EnhancedScrollerLua.GetCellHeight)ToLua.CheckDelegate<Lua.EnhancedScrollerLua.GetCellHeight>(L, 2);
			enhancedScrollerLua.GetCellHeightCallback = getCellHeightCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetCellHeightCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CellProperties(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// This setter uses the non-generic CheckObject with an explicit Type and then casts; a
			// value of another type fails before the assignment.
			Dictionary<int, Lua.EnhancedScrollerLua.CellProperty> cellProperties = (Dictionary<int, Lua.EnhancedScrollerLua.CellProperty>)ToLua.CheckObject(L, 2, typeof(Dictionary<int, Lua.EnhancedScrollerLua.CellProperty>));
			enhancedScrollerLua.CellProperties = cellProperties;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CellProperties on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NumberOfCells(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// Truncated to int, so 10.6 gives 10; there is no range check, so a negative count
			// reaches the property unchanged.
			int numberOfCells = (int)LuaDLL.luaL_checknumber(L, 2);
			enhancedScrollerLua.NumberOfCells = numberOfCells;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NumberOfCells on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CellHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Lua.EnhancedScrollerLua enhancedScrollerLua = (Lua.EnhancedScrollerLua)obj;
			// Narrowed to float before assignment.
			float cellHeight = (float)LuaDLL.luaL_checknumber(L, 2);
			enhancedScrollerLua.CellHeight = cellHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CellHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_EnhancedScrollerLua_GetCellHeight(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function, and this check runs before the count is tested, so a
			// call with no arguments raises an error.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			// With one argument the delegate is created from the function alone.
			if (num == 1)
			{
				Delegate d = DelegateTraits<Lua.EnhancedScrollerLua.GetCellHeight>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				// Any count other than 1 requires a table at slot 2, passed to Create as self;
				// values after slot 2 are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<Lua.EnhancedScrollerLua.GetCellHeight>.Create(func, self);
				ToLua.Push(L, d2);
			}
			// Both branches push exactly one delegate, hence the result of 1.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Lua_EnhancedScrollerLua_GetPrefabIndex(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Same pattern as the GetCellHeight builder: a function at slot 1 and, when more
			// values are present, a self table at slot 2.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate d = DelegateTraits<Lua.EnhancedScrollerLua.GetPrefabIndex>.Create(func);
				ToLua.Push(L, d);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate d2 = DelegateTraits<Lua.EnhancedScrollerLua.GetPrefabIndex>.Create(func, self);
				ToLua.Push(L, d2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
