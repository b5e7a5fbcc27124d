/*
 * Exposes entity_attr to Lua: Register declares it as a subclass of EntityAttribute, then binds
 * IsMoving, OnRecycle, a constructor, __tostring and a getter and setter for each plain field.
 * Each binding is a static Lua C function that reads its arguments from the Lua stack at L, calls
 * into the object and, on success, returns how many values it pushed. No binding lets a C#
 * exception escape; each catch hands it to toluaL_exception. The keyed properties marked NoToLua
 * have no binding here.
 */
using System;
using LuaInterface;

public class NetWorkUnit_entity_attrWrap
{
	public static void Register(LuaState L)
	{
		// Naming EntityAttribute as the base lets Lua find members this class does not bind
		// through the base class's registration.
		L.BeginClass(typeof(NetWorkUnit.entity_attr), typeof(NetWorkUnit.EntityAttribute), null);
		// Bound as functions; Lua calls them with the object first, as in attr:IsMoving().
		L.RegFunction("IsMoving", IsMoving);
		L.RegFunction("OnRecycle", OnRecycle);
		// New builds a fresh entity_attr; __tostring uses the shared ToLua helper rather than one
		// written for this class.
		L.RegFunction("New", _CreateNetWorkUnit_entity_attr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Every plain field of entity_attr is listed with both accessors, so Lua can read and
		// overwrite each of them, the whole buffs list included.
		L.RegVar("handle", get_handle, set_handle);
		L.RegVar("owner", get_owner, set_owner);
		L.RegVar("name", get_name, set_name);
		L.RegVar("drop_count", get_drop_count, set_drop_count);
		L.RegVar("drop_money_id", get_drop_money_id, set_drop_money_id);
		L.RegVar("drop_monster_id", get_drop_monster_id, set_drop_monster_id);
		L.RegVar("human_monster_vocation", get_human_monster_vocation, set_human_monster_vocation);
		L.RegVar("human_monster_hair", get_human_monster_hair, set_human_monster_hair);
		L.RegVar("human_monster_wing", get_human_monster_wing, set_human_monster_wing);
		L.RegVar("human_monster_weapon", get_human_monster_weapon, set_human_monster_weapon);
		L.RegVar("body", get_body, set_body);
		L.RegVar("icon", get_icon, set_icon);
		L.RegVar("movetype", get_movetype, set_movetype);
		L.RegVar("npc_func", get_npc_func, set_npc_func);
		L.RegVar("entity_ai_state", get_entity_ai_state, set_entity_ai_state);
		L.RegVar("buffs", get_buffs, set_buffs);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback, which ahead-of-time compiled platforms need before
	/// Lua can call a C# static method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetWorkUnit_entity_attr(IntPtr L)
	{
		try
		{
			// New accepts no arguments; passing any fails this check, and the catch reports the
			// error to Lua.
			ToLua.CheckArgsCount(L, 0);
			NetWorkUnit.entity_attr obj = new NetWorkUnit.entity_attr();
			// PushObject leaves the new object on the Lua stack, and the returned 1 tells Lua that
			// one result was pushed.
			ToLua.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMoving(IntPtr L)
	{
		try
		{
			// The object itself is the single argument; a colon call passes it as argument 1, and
			// a call with extra arguments fails here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject fails unless argument 1 is an entity_attr, so a nil or foreign object
			// never reaches IsMoving.
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)ToLua.CheckObject<NetWorkUnit.entity_attr>(L, 1);
			bool o = obj.IsMoving();
			// The bool becomes a Lua boolean, returned as the single result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRecycle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same check as IsMoving: the object must be argument 1 and an entity_attr.
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)ToLua.CheckObject<NetWorkUnit.entity_attr>(L, 1);
			obj.OnRecycle();
			// Zero results; Lua gets nothing back from OnRecycle.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_handle(IntPtr L)
	{
		// Declared outside the try so that the catch can pass on whatever ToObject returned, null
		// included.
		object o = null;

		try
		{
			// Unlike CheckObject, ToObject makes no type check: a nil argument gives null, so the
			// field read below throws, and a foreign object makes the cast throw.
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			long ret = obj.handle;
			// Pushed as a tolua int64 rather than a Lua number, so all 64 bits of the long reach
			// Lua.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names this field, so an error from indexing a nil object points at
			// handle.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			long ret = obj.owner;
			// owner takes the same path as handle: a long moved as int64, with the same nil
			// handling.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			string ret = obj.name;
			// Pushed as a Lua string; after construction or OnRecycle the field holds the empty
			// string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drop_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.drop_count;
			// drop_count and the other int fields below go through lua_pushinteger and arrive in
			// Lua as whole numbers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drop_count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drop_money_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.drop_money_id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drop_money_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drop_monster_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.drop_monster_id;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drop_monster_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_human_monster_vocation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.human_monster_vocation;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_vocation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_human_monster_hair(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.human_monster_hair;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_hair on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_human_monster_wing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// The four human_monster values are separate plain fields; none of them is stored
			// under an attribute key.
			int ret = obj.human_monster_wing;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_wing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_human_monster_weapon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.human_monster_weapon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_body(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.body;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index body on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// icon, body and movetype use the same int path: read the field, push an integer,
			// return 1.
			int ret = obj.icon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index icon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_movetype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.movetype;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index movetype on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_npc_func(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			uint ret = obj.npc_func;
			// npc_func is unsigned; its setter below converts with a uint cast, not an int one.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npc_func on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_entity_ai_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int ret = obj.entity_ai_state;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entity_ai_state on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buffs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			System.Collections.Generic.List<NetWorkUnit.otherPlayerbufferStruct> ret = obj.buffs;
			// Lua receives a reference to this same list: adding or removing buffs from Lua
			// changes obj.buffs, and OnRecycle's Clear empties what Lua holds.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_handle(IntPtr L)
	{
		// Setters follow the getters' pattern: argument 1 is the object, argument 2 the new value,
		// and nothing is returned.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// If argument 2 is missing or invalid, the check fails before the assignment, and
			// handle keeps its old value.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.handle = arg0;
			// Zero results, as Lua expects from an assignment.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.owner = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// The value is checked as a string before name is touched, so a failed check keeps the
			// old name.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drop_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// luaL_checknumber yields a double and the cast truncates toward zero: 3.9 stores 3,
			// and -3.9 stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.drop_count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drop_count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drop_money_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// Same conversion as drop_count; a fractional id from Lua loses its fraction without
			// an error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.drop_money_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drop_money_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drop_monster_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.drop_monster_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drop_monster_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_human_monster_vocation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.human_monster_vocation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_vocation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_human_monster_hair(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// As with every int setter here, the cast is the only conversion; no range is checked.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.human_monster_hair = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_hair on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_human_monster_wing(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.human_monster_wing = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_wing on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_human_monster_weapon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// Changes only this plain field, which is separate from keyed weapon values such as
			// actor_def.P_WEAPON.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.human_monster_weapon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index human_monster_weapon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_body(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.body = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index body on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_icon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.icon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index icon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_movetype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// movetype is stored as given after truncation; no allowed range is enforced here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.movetype = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index movetype on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_npc_func(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// The cast is to uint, matching the field; 7.5 stores 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.npc_func = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index npc_func on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_entity_ai_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// Takes the same double-to-int truncation as the other int fields.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.entity_ai_state = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index entity_ai_state on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buffs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetWorkUnit.entity_attr obj = (NetWorkUnit.entity_attr)o;
			// Argument 2 must already be a List of otherPlayerbufferStruct, checked by CheckObject
			// before anything is assigned.
			System.Collections.Generic.List<NetWorkUnit.otherPlayerbufferStruct> arg0 = (System.Collections.Generic.List<NetWorkUnit.otherPlayerbufferStruct>)ToLua.CheckObject<System.Collections.Generic.List<NetWorkUnit.otherPlayerbufferStruct>>(L, 2);
			// The field now refers to the list Lua passed, shared by both sides; the old list is
			// left as it was, not cleared.
			obj.buffs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffs on a nil value");
		}
	}
}
