/*
 * Exposes Framework.MovieStage to Lua through ToLua. Register builds a Lua class table, with
 * BehaviorTreeProxyArray as its base, that maps each Lua-visible name to a static callback here.
 * Each callback first checks the argument count. It then reads the MovieStage instance from stack
 * index 1 and the remaining arguments by fixed index, and forwards them unchanged to the instance
 * method of the same name. It returns how many values it pushed back to Lua. Any exception from
 * argument checking or from the forwarded call is caught and converted by toluaL_exception, so it
 * never unwinds into the native Lua caller.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no state: every member is static, and all data arrives on the Lua stack passed to each
/// callback.
/// </summary>
public class Framework_MovieStageWrap
{
	/// <summary>
	/// BeginClass with a base type makes lookups that fail on this table fall through to the
	/// BehaviorTreeProxyArray registration. Names are registered exactly as spelled, including
	/// SetPostion, SetAutoRotaion, DisbaleTouch and the *Tab forms, so Lua scripts must use those
	/// strings; renaming a C# method does not change the Lua name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.MovieStage), typeof(Framework.BehaviorTreeProxyArray));
		L.RegFunction("SetRotation", new LuaCSFunction(Framework_MovieStageWrap.SetRotation));
		L.RegFunction("SetPostion", new LuaCSFunction(Framework_MovieStageWrap.SetPostion));
		L.RegFunction("SetAnimation", new LuaCSFunction(Framework_MovieStageWrap.SetAnimation));
		L.RegFunction("SetRotationSpeed", new LuaCSFunction(Framework_MovieStageWrap.SetRotationSpeed));
		L.RegFunction("UnRotationTouch", new LuaCSFunction(Framework_MovieStageWrap.UnRotationTouch));
		L.RegFunction("SetAutoRotaion", new LuaCSFunction(Framework_MovieStageWrap.SetAutoRotaion));
		L.RegFunction("AutoRotaion", new LuaCSFunction(Framework_MovieStageWrap.AutoRotaion));
		L.RegFunction("EnableTouch", new LuaCSFunction(Framework_MovieStageWrap.EnableTouch));
		L.RegFunction("DisbaleTouch", new LuaCSFunction(Framework_MovieStageWrap.DisbaleTouch));
		L.RegFunction("EnableActorSimpleTab", new LuaCSFunction(Framework_MovieStageWrap.EnableActorSimpleTab));
		L.RegFunction("DisbaleActorSimpleTab", new LuaCSFunction(Framework_MovieStageWrap.DisbaleActorSimpleTab));
		L.RegFunction("EnableActorDoubleTab", new LuaCSFunction(Framework_MovieStageWrap.EnableActorDoubleTab));
		L.RegFunction("DisbaleActorDoubleTab", new LuaCSFunction(Framework_MovieStageWrap.DisbaleActorDoubleTab));
		L.RegFunction("CreateModel", new LuaCSFunction(Framework_MovieStageWrap.CreateModel));
		L.RegFunction("ChangeModel", new LuaCSFunction(Framework_MovieStageWrap.ChangeModel));
		L.RegFunction("ChangeWeapon", new LuaCSFunction(Framework_MovieStageWrap.ChangeWeapon));
		L.RegFunction("ChangeWing", new LuaCSFunction(Framework_MovieStageWrap.ChangeWing));
		L.RegFunction("ChangeBodyComponent", new LuaCSFunction(Framework_MovieStageWrap.ChangeBodyComponent));
		L.RegFunction("UseSkill", new LuaCSFunction(Framework_MovieStageWrap.UseSkill));
		L.RegFunction("Init", new LuaCSFunction(Framework_MovieStageWrap.Init));
		L.RegFunction("Fini", new LuaCSFunction(Framework_MovieStageWrap.Fini));
		L.RegFunction("PlayAnimation", new LuaCSFunction(Framework_MovieStageWrap.PlayAnimation));
		L.RegFunction("KillSelf", new LuaCSFunction(Framework_MovieStageWrap.KillSelf));
		L.RegFunction("SetActorOrgPosition", new LuaCSFunction(Framework_MovieStageWrap.SetActorOrgPosition));
		L.RegFunction("SetActiveActor", new LuaCSFunction(Framework_MovieStageWrap.SetActiveActor));
		// The __eq metamethod makes Lua == on two stages run op_Equality below rather than compare
		// raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Framework_MovieStageWrap.op_Equality));
		// __tostring is delegated to ToLua's shared handler rather than a stage-specific one.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter so Lua reads and assigns OnSimpleTap like a field,
		// for example stage.OnSimpleTap = fn.
		L.RegVar("OnSimpleTap", new LuaCSFunction(Framework_MovieStageWrap.get_OnSimpleTap), new LuaCSFunction(Framework_MovieStageWrap.set_OnSimpleTap));
		L.RegVar("OnDoubleTap", new LuaCSFunction(Framework_MovieStageWrap.get_OnDoubleTap), new LuaCSFunction(Framework_MovieStageWrap.set_OnDoubleTap));
		// EndClass closes the table opened by BeginClass; every RegFunction and RegVar call must
		// sit between the two.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a function pointer
	/// under ahead-of-time compilation, where a plain managed method cannot be.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRotation(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the instance, so a Lua call stage:SetRotation(r, p, y) gives 4.
			// Any other count raises an error before anything is read.
			ToLua.CheckArgsCount(L, 4);
			// CheckObject<MovieStage> raises a Lua error if index 1 is not a MovieStage. This is
			// why the colon call form, which passes the object first, is required.
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			// luaL_checknumber yields a double, and the cast narrows it to float, dropping
			// precision beyond about seven significant digits.
			float r = (float)LuaDLL.luaL_checknumber(L, 2);
			float p = (float)LuaDLL.luaL_checknumber(L, 3);
			float y = (float)LuaDLL.luaL_checknumber(L, 4);
			movieStage.SetRotation(r, p, y);
			// Zero means nothing was pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error raised in the calling script; every callback
			// below ends this same way.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPostion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			float x = (float)LuaDLL.luaL_checknumber(L, 2);
			float y = (float)LuaDLL.luaL_checknumber(L, 3);
			float z = (float)LuaDLL.luaL_checknumber(L, 4);
			movieStage.SetPostion(x, y, z);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			// Casting the double to int truncates toward zero, so 2.9 becomes 2 and -1.5 becomes
			// -1. Lua callers passing fractional indices or times silently lose the fraction.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			int time = (int)LuaDLL.luaL_checknumber(L, 3);
			movieStage.SetAnimation(index, time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRotationSpeed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			movieStage.SetRotationSpeed(speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnRotationTouch(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.UnRotationTouch();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAutoRotaion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			// luaL_checkboolean requires an actual Lua boolean here. A number or nil is rejected
			// rather than treated as truthy.
			bool clockwin = LuaDLL.luaL_checkboolean(L, 3);
			movieStage.SetAutoRotaion(speed, clockwin);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AutoRotaion(IntPtr L)
	{
		int result;
		try
		{
			// Same argument layout as SetAutoRotaion, but forwarded to a different instance
			// method.
			ToLua.CheckArgsCount(L, 3);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			bool clockwin = LuaDLL.luaL_checkboolean(L, 3);
			movieStage.AutoRotaion(speed, clockwin);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableTouch(IntPtr L)
	{
		int result;
		try
		{
			// Unlike DisbaleTouch, which takes only the instance, this one needs the extra boolean
			// argument, giving a count of 2.
			ToLua.CheckArgsCount(L, 2);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			movieStage.EnableTouch(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisbaleTouch(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.DisbaleTouch();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableActorSimpleTab(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.EnableActorSimpleTab();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisbaleActorSimpleTab(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.DisbaleActorSimpleTab();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableActorDoubleTab(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.EnableActorDoubleTab();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisbaleActorDoubleTab(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.DisbaleActorDoubleTab();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateModel(IntPtr L)
	{
		int result;
		try
		{
			// Eight stack slots: the instance, then key, model name, main model, weapon, wing,
			// skin and a body-component array. For example, stage:CreateModel(1, "m", 10, 20, 30,
			// 40, {5, 6}) yields key 1, modelname "m", mainmodel 10, weapon 20, wing 30, skin 40
			// and bodycomponents {5, 6}.
			ToLua.CheckArgsCount(L, 8);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			int key = (int)LuaDLL.luaL_checknumber(L, 2);
			string modelname = ToLua.CheckString(L, 3);
			int mainmodel = (int)LuaDLL.luaL_checknumber(L, 4);
			int weapon = (int)LuaDLL.luaL_checknumber(L, 5);
			int wing = (int)LuaDLL.luaL_checknumber(L, 6);
			int skin = (int)LuaDLL.luaL_checknumber(L, 7);
			// CheckNumberArray<int> converts the Lua argument at index 8 into a managed int[], so
			// the callee receives a separate array rather than the Lua table.
			int[] bodycomponents = ToLua.CheckNumberArray<int>(L, 8);
			movieStage.CreateModel(key, modelname, mainmodel, weapon, wing, skin, bodycomponents);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeModel(IntPtr L)
	{
		int result;
		try
		{
			// ChangeModel, ChangeWeapon and ChangeWing share one layout: instance, then the same
			// integer key as CreateModel's second argument, then the single new value.
			ToLua.CheckArgsCount(L, 3);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			int key = (int)LuaDLL.luaL_checknumber(L, 2);
			int mainmodel = (int)LuaDLL.luaL_checknumber(L, 3);
			movieStage.ChangeModel(key, mainmodel);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeWeapon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			int key = (int)LuaDLL.luaL_checknumber(L, 2);
			int weapon = (int)LuaDLL.luaL_checknumber(L, 3);
			movieStage.ChangeWeapon(key, weapon);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeWing(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			int key = (int)LuaDLL.luaL_checknumber(L, 2);
			int wing = (int)LuaDLL.luaL_checknumber(L, 3);
			movieStage.ChangeWing(key, wing);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeBodyComponent(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: the instance, the key, a component type and an id, all truncated to int.
			ToLua.CheckArgsCount(L, 4);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			int key = (int)LuaDLL.luaL_checknumber(L, 2);
			int type = (int)LuaDLL.luaL_checknumber(L, 3);
			int id = (int)LuaDLL.luaL_checknumber(L, 4);
			movieStage.ChangeBodyComponent(key, type, id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseSkill(IntPtr L)
	{
		int result;
		try
		{
			// Eight slots, in this order: instance, key, skill id, target type, auto-start flag,
			// target position, target GameObject and a parameter array. Reordering on either side
			// shifts every later argument.
			ToLua.CheckArgsCount(L, 8);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			int key = (int)LuaDLL.luaL_checknumber(L, 2);
			int skillid = (int)LuaDLL.luaL_checknumber(L, 3);
			int targettype = (int)LuaDLL.luaL_checknumber(L, 4);
			bool autostart = LuaDLL.luaL_checkboolean(L, 5);
			// ToVector3 reads index 6 into a Unity Vector3 value, so the callee gets a copy of the
			// position, not a live reference to the Lua value.
			Vector3 targetpos = ToLua.ToVector3(L, 6);
			GameObject targettrans = (GameObject)ToLua.CheckObject(L, 7, typeof(GameObject));
			// CheckObjectArray turns the Lua argument at index 8 into a managed object[], whose
			// elements reach UseSkill as converted by ToLua.
			object[] param = ToLua.CheckObjectArray(L, 8);
			movieStage.UseSkill(key, skillid, targettype, autostart, targetpos, targettrans, param);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			// Init and Fini are exposed as separate calls, so when each runs is decided entirely
			// by the Lua side.
			movieStage.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Fini(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.Fini();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			// CheckString raises a Lua error unless index 2 holds a string, or a value that Lua
			// can convert to one.
			string animation = ToLua.CheckString(L, 2);
			movieStage.PlayAnimation(animation);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int KillSelf(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			movieStage.KillSelf();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetActorOrgPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			// The whole Lua array becomes one float[] of the same length, each element narrowed to
			// float.
			float[] positions = ToLua.CheckNumberArray<float>(L, 2);
			movieStage.SetActorOrgPosition(positions);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetActiveActor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.MovieStage movieStage = (Framework.MovieStage)ToLua.CheckObject<Framework.MovieStage>(L, 1);
			// The actor key is truncated to int like every other integer argument here; the flag
			// must be a real boolean.
			int actorkey = (int)LuaDLL.luaL_checknumber(L, 2);
			bool active = LuaDLL.luaL_checkboolean(L, 3);
			movieStage.SetActiveActor(actorkey, active);
			result = 0;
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
			// Both operands are read with ToObject and cast to UnityEngine.Object. An operand that
			// is not one fails the cast, and the InvalidCastException becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both variables are statically UnityEngine.Object, so Unity's overloaded == is used.
			// Under it a destroyed object compares equal to a null reference.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// One pushed boolean becomes the result of the Lua == expression.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnSimpleTap(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception. That lets
		// the nil-value message report a missing instance separately from other failures.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// No type check is made here: a null obj casts to null, and reading OnSimpleTap then
			// throws. The catch reports that case as indexing a nil value.
			Framework.MovieStage movieStage = (Framework.MovieStage)obj;
			HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler o = movieStage.OnSimpleTap;
			// Pushes the current handler, possibly null, as the single return value of the Lua
			// field read.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnSimpleTap on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnDoubleTap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)obj;
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler o = movieStage.OnDoubleTap;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnDoubleTap on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnSimpleTap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)obj;
			// CheckDelegate converts the Lua value at index 2 into a SimpleTapHandler. The plain =
			// assignment then replaces whatever handler was stored, rather than adding to it.
			HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler onSimpleTap = (HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler)ToLua.CheckDelegate<HedgehogTeam.EasyTouch.EasyTouch.SimpleTapHandler>(L, 2);
			movieStage.OnSimpleTap = onSimpleTap;
			// A property assignment returns nothing to Lua, hence zero.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnSimpleTap on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnDoubleTap(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MovieStage movieStage = (Framework.MovieStage)obj;
			// Mirrors set_OnSimpleTap for the double-tap handler: the Lua value becomes a
			// DoubleTapHandler and overwrites any previously assigned one.
			HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler onDoubleTap = (HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler)ToLua.CheckDelegate<HedgehogTeam.EasyTouch.EasyTouch.DoubleTapHandler>(L, 2);
			movieStage.OnDoubleTap = onDoubleTap;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnDoubleTap on a nil value");
		}
		return result;
	}
}
