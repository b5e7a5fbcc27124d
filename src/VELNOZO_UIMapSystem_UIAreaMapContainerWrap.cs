/*
 * Exposes one Unity UI map container to Lua scripts through tolua: Register builds a Lua class
 * whose functions and properties route to the static callbacks below. Each callback receives the
 * raw Lua state and reads the receiver at stack index 1, followed by any arguments. It then calls
 * or reads the container and returns how many values it pushed back. Method callbacks check the
 * exact argument count before doing anything, while property callbacks read the receiver with
 * ToObject and let the cast or member access fail. Every callback catches any exception and passes
 * it to toluaL_exception, so failures reach the script as Lua errors. Register must run on a
 * LuaState before any script uses the class.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for VELNOZO.UIMapSystem.UIAreaMapContainer. Each static method reads its arguments off
/// the Lua stack, calls the container, and returns how many values it pushed back.
/// </summary>
public class VELNOZO_UIMapSystem_UIAreaMapContainerWrap
{
	/// <summary>
	/// Register adds no constructor entry for the container, so scripts cannot create containers
	/// through this binding and only work with ones passed to them.
	/// </summary>
	public VELNOZO_UIMapSystem_UIAreaMapContainerWrap()
	{
	}

	/// <summary>
	/// BeginClass opens the class table, each RegFunction and RegVar call adds an entry to it, and
	/// EndClass closes it, so any new member has to be registered between those two calls. The
	/// strings given here are the names scripts use.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing VELNOZOWidgetBase as the base type lets Lua reach base-class members through the
		// metatable chain. Otherwise scripts would see only the members registered here.
		L.BeginClass(typeof(VELNOZO.UIMapSystem.UIAreaMapContainer), typeof(VELNOZO.VELNOZOWidgetBase), null);
		// Scripts call these with colon syntax, for example map:ShowOneActiveTransfer(3). Lua then
		// places the container at stack index 1, so each callback's own arguments start at index
		// 2.
		L.RegFunction("InitMapView", InitMapView);
		L.RegFunction("AddMapItem", AddMapItem);
		L.RegFunction("ShowOneActiveTransfer", ShowOneActiveTransfer);
		L.RegFunction("HideOneActiveTransfer", HideOneActiveTransfer);
		L.RegFunction("ShowAllActiveTransfer", ShowAllActiveTransfer);
		L.RegFunction("HideAllActiveTransfer", HideAllActiveTransfer);
		L.RegFunction("GodevilChange", GodevilChange);
		L.RegFunction("ShowOrHideSignByType", ShowOrHideSignByType);
		L.RegFunction("LuaCall_WalkPath", LuaCall_WalkPath);
		L.RegFunction("ClearPath", ClearPath);
		// __eq is Lua's equality metamethod, so comparing container values with == in a script
		// runs op_Equality instead of a raw userdata identity test.
		L.RegFunction("__eq", op_Equality);
		// __tostring lets print and tostring in Lua describe the C# object, using tolua's shared
		// op_ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter under one name, so reading map.rate calls
		// get_rate and assigning map.rate = v calls set_rate.
		L.RegVar("rate", get_rate, set_rate);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("mapRot", get_mapRot, set_mapRot);
		L.RegVar("rotOffset", get_rotOffset, set_rotOffset);
		L.RegVar("roadPointLen", get_roadPointLen, set_roadPointLen);
		L.RegVar("mapImg", get_mapImg, set_mapImg);
		L.RegVar("mapContainer", get_mapContainer, set_mapContainer);
		L.RegVar("roadPointParent", get_roadPointParent, set_roadPointParent);
		L.RegVar("signPrefab", get_signPrefab, set_signPrefab);
		L.RegVar("RoadPointPrefab", get_RoadPointPrefab, set_RoadPointPrefab);
		L.RegVar("myPlayerSign", get_myPlayerSign, set_myPlayerSign);
		L.RegVar("flagSign", get_flagSign, set_flagSign);
		L.RegVar("flyBtn_tran", get_flyBtn_tran, set_flyBtn_tran);
		L.RegVar("NoMove_tran", get_NoMove_tran, set_NoMove_tran);
		L.RegVar("map_Name_Txt", get_map_Name_Txt, set_map_Name_Txt);
		L.RegVar("player_pos_Txt", get_player_pos_Txt, set_player_pos_Txt);
		L.RegVar("flyNum_Txt", get_flyNum_Txt, set_flyNum_Txt);
		L.RegVar("transfer_ActiveList", get_transfer_ActiveList, set_transfer_ActiveList);
		L.RegVar("godevil_List", get_godevil_List, set_godevil_List);
		L.RegVar("UICamera", get_UICamera, set_UICamera);
		L.RegVar("iconList", get_iconList, set_iconList);
		// Matches the BeginClass above and must come after the last RegVar.
		L.EndClass();
	}

	/// <summary>
	/// Binds map:InitMapView(n, s1, s2). MonoPInvokeCallback marks the static method as a native
	/// callback, which AOT platforms such as IL2CPP need before native Lua can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitMapView(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so four values are required. Calling with a dot
			// instead of a colon leaves only three values and raises an error here, before the
			// container is touched.
			ToLua.CheckArgsCount(L, 4);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			// luaL_checknumber returns a double and the cast drops the fraction toward zero, so
			// 2.9 becomes 2 and -2.9 becomes -2. A numeric string such as "5" is converted by Lua,
			// but a non-numeric value raises an error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			// The container is called only after all three arguments have been read, so a bad
			// argument leaves it unchanged.
			obj.InitMapView(arg0, arg1, arg2);
			// No values are pushed, so the Lua call evaluates to nothing.
			return 0;
		}
		catch (Exception e)
		{
			// Reports the exception back to Lua as an error, which a script can trap with pcall.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds map:AddMapItem(go). The one argument after the receiver is checked against GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMapItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			// CheckObject with an explicit type rejects a value of another type with an error
			// instead of handing the container the wrong kind of object.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.AddMapItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds map:ShowOneActiveTransfer(n) with one integer after the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowOneActiveTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			// Same truncation as in InitMapView: passing 1.5 gives the container 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowOneActiveTransfer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the same arguments as ShowOneActiveTransfer. The binding does no bookkeeping between
	/// the two calls, so every value goes straight to the container.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideOneActiveTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.HideOneActiveTransfer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. Because CheckArgsCount(L, 1) demands exactly one value, an extra
	/// argument such as map:ShowAllActiveTransfer(true) is an error rather than being ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAllActiveTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			obj.ShowAllActiveTransfer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver, like ShowAllActiveTransfer, and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAllActiveTransfer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			obj.HideAllActiveTransfer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds map:GodevilChange(a, b). The two integers keep their stack order: index 2 becomes the
	/// first parameter and index 3 the second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GodevilChange(IntPtr L)
	{
		try
		{
			// Three values in total: the receiver plus two numbers.
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			// Each number is truncated independently, so (4.7, 2.2) arrives as (4, 2).
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.GodevilChange(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds map:ShowOrHideSignByType(n, flag), which takes an integer and then a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowOrHideSignByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The flag is read with tolua's luaL_checkboolean rather than a plain truth test, so
			// scripts should pass true or false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.ShowOrHideSignByType(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Binds map:LuaCall_WalkPath(v), where v is a Lua Vector2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LuaCall_WalkPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			// ToVector2 turns the Lua vector into a Unity struct, and the container receives that
			// value. Later changes to the vector in Lua therefore do not reach the call that
			// already ran.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.LuaCall_WalkPath(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)ToLua.CheckObject<VELNOZO.UIMapSystem.UIAreaMapContainer>(L, 1);
			obj.ClearPath();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs __eq. Both sides are cast to UnityEngine.Object and compared with Unity's overloaded
	/// ==. Two live containers are equal only when they are the same object, while two containers
	/// that have both been destroyed compare equal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the catch reports that to Lua.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// Exactly one boolean is pushed, which is why this returns 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read the receiver with ToObject and do no count check. o is declared outside the try
	/// so the catch can pass whatever was read to toluaL_exception, along with a message naming the
	/// member for the case where the receiver is nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			// Vector2 is a struct, so Lua receives a value built from a copy. Writing map.rate.x
			// in a script does not change the container; a whole vector has to be assigned through
			// set_rate.
			UnityEngine.Vector2 ret = obj.rate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rate on a nil value");
		}
	}

	/// <summary>
	/// Follows the same pattern as get_rate, so offset also reaches Lua by value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Vector2 ret = obj.offset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	/// <summary>
	/// Floats go out as Lua numbers, widened to double, so a stored 0.1f reads in Lua as about
	/// 0.100000001.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapRot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			float ret = obj.mapRot;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapRot on a nil value");
		}
	}

	/// <summary>
	/// Same float path as get_mapRot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rotOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			float ret = obj.rotOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotOffset on a nil value");
		}
	}

	/// <summary>
	/// Same float path as get_mapRot, so the value reaches Lua as a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_roadPointLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			float ret = obj.roadPointLen;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roadPointLen on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Image component reference, so a script working through it acts on the container's
	/// live UI element rather than a snapshot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapImg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Image ret = obj.mapImg;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapImg on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Transform reference held by the container.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapContainer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Transform ret = obj.mapContainer;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapContainer on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Transform reference held by the container, read the same way as mapContainer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_roadPointParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Transform ret = obj.roadPointParent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roadPointParent on a nil value");
		}
	}

	/// <summary>
	/// The GameObject, RectTransform, Camera and List members go out through PushSealed instead of
	/// Push. Only the push helper differs; the reading steps are the same.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_signPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.GameObject ret = obj.signPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index signPrefab on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_signPrefab, for the second prefab field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoadPointPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.GameObject ret = obj.RoadPointPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoadPointPrefab on a nil value");
		}
	}

	/// <summary>
	/// Pushes the RectTransform stored in the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myPlayerSign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform ret = obj.myPlayerSign;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myPlayerSign on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_myPlayerSign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flagSign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform ret = obj.flagSign;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flagSign on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_myPlayerSign, for another RectTransform field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flyBtn_tran(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform ret = obj.flyBtn_tran;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyBtn_tran on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_myPlayerSign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NoMove_tran(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform ret = obj.NoMove_tran;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NoMove_tran on a nil value");
		}
	}

	/// <summary>
	/// Text components go out through Push, as mapImg does.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_map_Name_Txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Text ret = obj.map_Name_Txt;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map_Name_Txt on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_map_Name_Txt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_player_pos_Txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Text ret = obj.player_pos_Txt;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index player_pos_Txt on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_map_Name_Txt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flyNum_Txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Text ret = obj.flyNum_Txt;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyNum_Txt on a nil value");
		}
	}

	/// <summary>
	/// The List is pushed as a C# object rather than converted into a Lua table, so Lua table
	/// syntax does not apply to it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transfer_ActiveList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.transfer_ActiveList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transfer_ActiveList on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_transfer_ActiveList, for the second GameObject list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_godevil_List(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.godevil_List;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index godevil_List on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Camera stored in the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UICamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Camera ret = obj.UICamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	/// <summary>
	/// A list of Sprite, pushed the same way as the GameObject lists.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iconList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			System.Collections.Generic.List<UnityEngine.Sprite> ret = obj.iconList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconList on a nil value");
		}
	}

	/// <summary>
	/// Setters read the receiver at index 1 and the new value at index 2 and push nothing.
	/// Assigning a whole vector here is how a script changes any part of rate, because get_rate
	/// only hands out a copy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.rate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rate on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole offset vector, as set_rate does for rate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	/// <summary>
	/// The number arrives as a double and is narrowed to float, so assigning 1/3 stores 0.33333334.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mapRot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			// luaL_checknumber raises an error for a non-numeric value before the field is
			// written, so the old rotation stays in place.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.mapRot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapRot on a nil value");
		}
	}

	/// <summary>
	/// Same narrowing as set_mapRot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rotOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.rotOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotOffset on a nil value");
		}
	}

	/// <summary>
	/// Same narrowing as set_mapRot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_roadPointLen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.roadPointLen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roadPointLen on a nil value");
		}
	}

	/// <summary>
	/// The generic CheckObject&lt;T&gt; validates the value against Image before the assignment, so
	/// the field is not written with an object of another type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mapImg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			obj.mapImg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapImg on a nil value");
		}
	}

	/// <summary>
	/// Validates the value against Transform before storing it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mapContainer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.mapContainer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapContainer on a nil value");
		}
	}

	/// <summary>
	/// Same check and assignment as set_mapContainer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_roadPointParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.roadPointParent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roadPointParent on a nil value");
		}
	}

	/// <summary>
	/// Uses the non-generic CheckObject with an explicit GameObject type; the effect for this field
	/// is the same type check before assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_signPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.signPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index signPrefab on a nil value");
		}
	}

	/// <summary>
	/// Same check as set_signPrefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoadPointPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RoadPointPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoadPointPrefab on a nil value");
		}
	}

	/// <summary>
	/// Checked against RectTransform before it is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_myPlayerSign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.myPlayerSign = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myPlayerSign on a nil value");
		}
	}

	/// <summary>
	/// Same check as set_myPlayerSign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flagSign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.flagSign = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flagSign on a nil value");
		}
	}

	/// <summary>
	/// Same check as set_myPlayerSign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flyBtn_tran(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.flyBtn_tran = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyBtn_tran on a nil value");
		}
	}

	/// <summary>
	/// Same check as set_myPlayerSign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NoMove_tran(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.NoMove_tran = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NoMove_tran on a nil value");
		}
	}

	/// <summary>
	/// Checked against Text with the generic CheckObject&lt;T&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_map_Name_Txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.map_Name_Txt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map_Name_Txt on a nil value");
		}
	}

	/// <summary>
	/// Same check as set_map_Name_Txt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_player_pos_Txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.player_pos_Txt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index player_pos_Txt on a nil value");
		}
	}

	/// <summary>
	/// Same check as set_map_Name_Txt.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flyNum_Txt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.UI.Text arg0 = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			obj.flyNum_Txt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flyNum_Txt on a nil value");
		}
	}

	/// <summary>
	/// Replaces the container's list with the one passed. The value has to already be a C# List of
	/// GameObject, so a plain Lua table does not pass the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_transfer_ActiveList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.transfer_ActiveList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transfer_ActiveList on a nil value");
		}
	}

	/// <summary>
	/// Same rule as set_transfer_ActiveList: the value must already be a List of GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_godevil_List(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.godevil_List = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index godevil_List on a nil value");
		}
	}

	/// <summary>
	/// Checked against Camera before it is stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UICamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.UICamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UICamera on a nil value");
		}
	}

	/// <summary>
	/// Last setter. It requires a C# List of Sprite and replaces the container's icon list with it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_iconList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			VELNOZO.UIMapSystem.UIAreaMapContainer obj = (VELNOZO.UIMapSystem.UIAreaMapContainer)o;
			System.Collections.Generic.List<UnityEngine.Sprite> arg0 = (System.Collections.Generic.List<UnityEngine.Sprite>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Sprite>));
			obj.iconList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconList on a nil value");
		}
	}
}
