/*
 * Exposes LocalPersistences.SystemSettingData to Lua through the ToLua bridge, so Lua scripts can
 * read and assign its settings as plain fields. Register is called with a LuaState and declares
 * four things, all between BeginClass and EndClass: the class, its DataObject base, a __tostring
 * handler, and one getter/setter pair per field. Each accessor is a static native callback that
 * takes the SystemSettingData instance from Lua stack slot 1. Getters push the field's value and
 * report one result; setters read the new value from slot 2 and report none. Bool fields travel as
 * Lua booleans, while byte and short fields travel as Lua numbers and are narrowed by a cast on
 * the way back in. Any exception inside an accessor is passed to LuaDLL.toluaL_exception, whose
 * return value becomes the accessor's result.
 */
using System;


using LuaInterface;



/// <summary>
/// Holds only static members and no fields, so every piece of per-object state lives in the
/// SystemSettingData instance that Lua passes into each accessor.
/// </summary>
public class LocalPersistences_SystemSettingDataWrap

{

	/// <summary>
	/// Builds the Lua-side description of SystemSettingData on L. It has to run before Lua code
	/// reads or writes these fields, because until then the Lua keys below have no getters or
	/// setters bound to them.
	/// </summary>
	public static void Register(LuaState L)

	{

		// BeginClass opens the class being described. Naming DataObject as the base links this
		// registration to the base type's own, so members not listed here can be resolved through
		// it.
		L.BeginClass(typeof(LocalPersistences.SystemSettingData), typeof(LocalPersistences.DataObject), null);

		// __tostring is the metamethod that Lua's tostring and print consult. It is routed to
		// ToLua's generic op_ToString, not to any method of this wrapper.
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));

		// Each RegVar binds a Lua key to a getter and a setter. The string is the exact key Lua
		// code indexes, so renaming it changes the Lua API even if the C# field keeps its name.
		// Reading obj.openMusic in Lua calls get_openMusic; assigning obj.openMusic = true calls
		// set_openMusic.
		L.RegVar("openMusic", new LuaCSFunction(get_openMusic), new LuaCSFunction(set_openMusic));

		L.RegVar("openSound", new LuaCSFunction(get_openSound), new LuaCSFunction(set_openSound));

		L.RegVar("savePowerMode", new LuaCSFunction(get_savePowerMode), new LuaCSFunction(set_savePowerMode));

		L.RegVar("remindLingHunShiLianChang", new LuaCSFunction(get_remindLingHunShiLianChang), new LuaCSFunction(set_remindLingHunShiLianChang));

		L.RegVar("remindBaGuaDiGong", new LuaCSFunction(get_remindBaGuaDiGong), new LuaCSFunction(set_remindBaGuaDiGong));

		L.RegVar("remindXianGongTanBao", new LuaCSFunction(get_remindXianGongTanBao), new LuaCSFunction(set_remindXianGongTanBao));

		// noDisturbing is a bool registered separately from noDisturbingStarTime and
		// noDisturbingEndTime further down. This wrapper does not tie the three together, so Lua
		// must set each one itself.
		L.RegVar("noDisturbing", new LuaCSFunction(get_noDisturbing), new LuaCSFunction(set_noDisturbing));

		L.RegVar("bossNotify", new LuaCSFunction(get_bossNotify), new LuaCSFunction(set_bossNotify));

		L.RegVar("privateChatNotify", new LuaCSFunction(get_privateChatNotify), new LuaCSFunction(set_privateChatNotify));

		L.RegVar("offlineTimeNotify", new LuaCSFunction(get_offlineTimeNotify), new LuaCSFunction(set_offlineTimeNotify));

		L.RegVar("showSysCH", new LuaCSFunction(get_showSysCH), new LuaCSFunction(set_showSysCH));

		L.RegVar("showWorldCH", new LuaCSFunction(get_showWorldCH), new LuaCSFunction(set_showWorldCH));

		L.RegVar("showTeamBuildCH", new LuaCSFunction(get_showTeamBuildCH), new LuaCSFunction(set_showTeamBuildCH));

		L.RegVar("showTeamCH", new LuaCSFunction(get_showTeamCH), new LuaCSFunction(set_showTeamCH));

		L.RegVar("showXianMengCH", new LuaCSFunction(get_showXianMengCH), new LuaCSFunction(set_showXianMengCH));

		L.RegVar("showPrivateChatCH", new LuaCSFunction(get_showPrivateChatCH), new LuaCSFunction(set_showPrivateChatCH));

		L.RegVar("showKuaFuCH", new LuaCSFunction(get_showKuaFuCH), new LuaCSFunction(set_showKuaFuCH));

		L.RegVar("wifiAutoPrivateChat", new LuaCSFunction(get_wifiAutoPrivateChat), new LuaCSFunction(set_wifiAutoPrivateChat));

		L.RegVar("wifiAutoXianMeng", new LuaCSFunction(get_wifiAutoXianMeng), new LuaCSFunction(set_wifiAutoXianMeng));

		L.RegVar("wifiAutoTeam", new LuaCSFunction(get_wifiAutoTeam), new LuaCSFunction(set_wifiAutoTeam));

		L.RegVar("wifiAutoWorld", new LuaCSFunction(get_wifiAutoWorld), new LuaCSFunction(set_wifiAutoWorld));

		L.RegVar("AutoPrivateChat", new LuaCSFunction(get_AutoPrivateChat), new LuaCSFunction(set_AutoPrivateChat));

		L.RegVar("AutoXianMeng", new LuaCSFunction(get_AutoXianMeng), new LuaCSFunction(set_AutoXianMeng));

		L.RegVar("AutoTeam", new LuaCSFunction(get_AutoTeam), new LuaCSFunction(set_AutoTeam));

		L.RegVar("AutoWorld", new LuaCSFunction(get_AutoWorld), new LuaCSFunction(set_AutoWorld));

		L.RegVar("AutoBuyMedicine", new LuaCSFunction(get_AutoBuyMedicine), new LuaCSFunction(set_AutoBuyMedicine));

		L.RegVar("PickWhiteEquip", new LuaCSFunction(get_PickWhiteEquip), new LuaCSFunction(set_PickWhiteEquip));

		L.RegVar("PickHighEquip", new LuaCSFunction(get_PickHighEquip), new LuaCSFunction(set_PickHighEquip));

		L.RegVar("PickGemStone", new LuaCSFunction(get_PickGemStone), new LuaCSFunction(set_PickGemStone));

		L.RegVar("PickBook", new LuaCSFunction(get_PickBook), new LuaCSFunction(set_PickBook));

		L.RegVar("PickMaterial", new LuaCSFunction(get_PickMaterial), new LuaCSFunction(set_PickMaterial));

		L.RegVar("PickConsume", new LuaCSFunction(get_PickConsume), new LuaCSFunction(set_PickConsume));

		L.RegVar("PickTreatureBox", new LuaCSFunction(get_PickTreatureBox), new LuaCSFunction(set_PickTreatureBox));

		L.RegVar("PickTreatureMap", new LuaCSFunction(get_PickTreatureMap), new LuaCSFunction(set_PickTreatureMap));

		L.RegVar("AutoSell", new LuaCSFunction(get_AutoSell), new LuaCSFunction(set_AutoSell));

		L.RegVar("AutoFeed", new LuaCSFunction(get_AutoFeed), new LuaCSFunction(set_AutoFeed));

		L.RegVar("AutoFeedGreedEquip", new LuaCSFunction(get_AutoFeedGreedEquip), new LuaCSFunction(set_AutoFeedGreedEquip));

		L.RegVar("AutoFeedBlueEquip", new LuaCSFunction(get_AutoFeedBlueEquip), new LuaCSFunction(set_AutoFeedBlueEquip));

		L.RegVar("AutoFeedPurpleEquip", new LuaCSFunction(get_AutoFeedPurpleEquip), new LuaCSFunction(set_AutoFeedPurpleEquip));

		L.RegVar("AutoResurgence", new LuaCSFunction(get_AutoResurgence), new LuaCSFunction(set_AutoResurgence));

		// From maxShowPeople onward, the registered fields are byte or short rather than bool.
		// Their accessors trade Lua numbers instead of booleans, so Lua code assigning true or
		// false to them fails the number check in the setter.
		L.RegVar("maxShowPeople", new LuaCSFunction(get_maxShowPeople), new LuaCSFunction(set_maxShowPeople));

		L.RegVar("graphicsQuality", new LuaCSFunction(get_graphicsQuality), new LuaCSFunction(set_graphicsQuality));

		L.RegVar("autoUseMedicine", new LuaCSFunction(get_autoUseMedicine), new LuaCSFunction(set_autoUseMedicine));

		// placeholder1 through placeholder4 are registered with byte accessors, the same as
		// maxShowPeople, graphicsQuality and autoUseMedicine.
		L.RegVar("placeholder1", new LuaCSFunction(get_placeholder1), new LuaCSFunction(set_placeholder1));

		L.RegVar("placeholder2", new LuaCSFunction(get_placeholder2), new LuaCSFunction(set_placeholder2));

		L.RegVar("placeholder3", new LuaCSFunction(get_placeholder3), new LuaCSFunction(set_placeholder3));

		L.RegVar("placeholder4", new LuaCSFunction(get_placeholder4), new LuaCSFunction(set_placeholder4));

		// noDisturbingStarTime and noDisturbingEndTime are short fields, so they accept negative
		// values and values above 255, unlike the byte fields registered before them.
		L.RegVar("noDisturbingStarTime", new LuaCSFunction(get_noDisturbingStarTime), new LuaCSFunction(set_noDisturbingStarTime));

		L.RegVar("noDisturbingEndTime", new LuaCSFunction(get_noDisturbingEndTime), new LuaCSFunction(set_noDisturbingEndTime));

		// placeholder5 through placeholder8 use short accessors, matching the two noDisturbing
		// time fields rather than placeholder1 through placeholder4.
		L.RegVar("placeholder5", new LuaCSFunction(get_placeholder5), new LuaCSFunction(set_placeholder5));

		L.RegVar("placeholder6", new LuaCSFunction(get_placeholder6), new LuaCSFunction(set_placeholder6));

		L.RegVar("placeholder7", new LuaCSFunction(get_placeholder7), new LuaCSFunction(set_placeholder7));

		L.RegVar("placeholder8", new LuaCSFunction(get_placeholder8), new LuaCSFunction(set_placeholder8));

		// EndClass closes the class opened by BeginClass, so every RegFunction and RegVar for
		// SystemSettingData has to come before this call.
		L.EndClass();

	}



	/// <summary>
	/// Lua getter for openMusic. MonoPInvokeCallback marks the static method so ahead-of-time
	/// compiled Mono builds can expose it as a native callback. ToLua calls field getters with the
	/// indexed object at stack slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_openMusic(IntPtr L)

	{

		// o is declared outside the try so the catch block can pass it to toluaL_exception. It
		// stays null if slot 1 held nil or the lookup threw before assigning it.
		object o = null;

		try

		{

			// ToObject fetches the C# object bound to the value at stack slot 1, which is the
			// table or userdata Lua indexed.
			o = ToLua.ToObject(L, 1);

			// The cast throws InvalidCastException when slot 1 holds some other type. A null o
			// passes the cast, and the field read below then throws NullReferenceException; both
			// exceptions reach the catch block.
			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.openMusic;

			// lua_pushboolean leaves exactly one value on the Lua stack, which is why the method
			// returns 1.
			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			// The fixed text names the field, so a nil receiver is reported as an indexing error
			// on openMusic. Whatever toluaL_exception returns is handed straight back to Lua as
			// this callback's result.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openMusic on a nil value");

		}

	}



	/// <summary>
	/// Getter for openSound. It follows the same fetch, cast, read and push steps as get_openMusic,
	/// and any failure is reported under the openSound message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_openSound(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.openSound;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openSound on a nil value");

		}

	}



	/// <summary>
	/// Getter for savePowerMode. It returns the stored bool as a Lua boolean, so Lua sees true or
	/// false and never a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_savePowerMode(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.savePowerMode;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index savePowerMode on a nil value");

		}

	}



	/// <summary>
	/// Getter for remindLingHunShiLianChang. Stack slot 1 must be a SystemSettingData or a subclass
	/// of it; anything else fails the cast and goes to toluaL_exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_remindLingHunShiLianChang(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.remindLingHunShiLianChang;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remindLingHunShiLianChang on a nil value");

		}

	}



	/// <summary>
	/// Getter for remindBaGuaDiGong. It reads one bool from the instance, pushes it and reports one
	/// result to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_remindBaGuaDiGong(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.remindBaGuaDiGong;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remindBaGuaDiGong on a nil value");

		}

	}



	/// <summary>
	/// Getter for remindXianGongTanBao. Like every getter here, it reads only slot 1 and ignores
	/// any further stack values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_remindXianGongTanBao(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.remindXianGongTanBao;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remindXianGongTanBao on a nil value");

		}

	}



	/// <summary>
	/// Getter for noDisturbing. It reports only the bool flag; the start and end time fields need
	/// their own getters further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_noDisturbing(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.noDisturbing;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noDisturbing on a nil value");

		}

	}



	/// <summary>
	/// Getter for bossNotify. If Lua indexes bossNotify on nil, o stays null and the catch passes
	/// the fixed bossNotify message along with the exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_bossNotify(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.bossNotify;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossNotify on a nil value");

		}

	}



	/// <summary>
	/// Getter for privateChatNotify. It reads the current value on each call, so Lua always sees
	/// the latest assignment made through the matching setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_privateChatNotify(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.privateChatNotify;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index privateChatNotify on a nil value");

		}

	}



	/// <summary>
	/// Getter for offlineTimeNotify. It pushes the bool unchanged and leaves one value on the
	/// stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_offlineTimeNotify(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.offlineTimeNotify;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offlineTimeNotify on a nil value");

		}

	}



	/// <summary>
	/// Getter for showSysCH. It runs the same fetch, cast, read and push steps, with showSysCH as
	/// the field named in the error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_showSysCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.showSysCH;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showSysCH on a nil value");

		}

	}



	/// <summary>
	/// Getter for showWorldCH. It does not change the object; reading a setting has no side effect
	/// on SystemSettingData here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_showWorldCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.showWorldCH;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showWorldCH on a nil value");

		}

	}



	/// <summary>
	/// Getter for showTeamBuildCH. It returns 1 because it pushes exactly one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_showTeamBuildCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.showTeamBuildCH;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showTeamBuildCH on a nil value");

		}

	}



	/// <summary>
	/// Getter for showTeamCH. This is a separate bool from showTeamBuildCH above, and each has its
	/// own getter and setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_showTeamCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.showTeamCH;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showTeamCH on a nil value");

		}

	}



	/// <summary>
	/// Getter for showXianMengCH. Any exception from the cast or the field read is caught and
	/// passed to toluaL_exception with this field's message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_showXianMengCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.showXianMengCH;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showXianMengCH on a nil value");

		}

	}



	/// <summary>
	/// Getter for showPrivateChatCH. It is unrelated in this wrapper to privateChatNotify and the
	/// wifi and Auto private-chat flags, which have their own accessors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_showPrivateChatCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.showPrivateChatCH;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPrivateChatCH on a nil value");

		}

	}



	/// <summary>
	/// Getter for showKuaFuCH. It pushes a Lua boolean taken from the bool field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_showKuaFuCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.showKuaFuCH;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showKuaFuCH on a nil value");

		}

	}



	/// <summary>
	/// Getter for wifiAutoPrivateChat. It reads the wifi-prefixed flag, which is a separate field
	/// from AutoPrivateChat further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_wifiAutoPrivateChat(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.wifiAutoPrivateChat;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoPrivateChat on a nil value");

		}

	}



	/// <summary>
	/// Getter for wifiAutoXianMeng. It uses the same single-result pattern as the other bool
	/// getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_wifiAutoXianMeng(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.wifiAutoXianMeng;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoXianMeng on a nil value");

		}

	}



	/// <summary>
	/// Getter for wifiAutoTeam. It reads slot 1 only, so calling it through Lua field access needs
	/// no extra arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_wifiAutoTeam(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.wifiAutoTeam;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoTeam on a nil value");

		}

	}



	/// <summary>
	/// Getter for wifiAutoWorld. A wrong object type in slot 1 raises InvalidCastException, which
	/// is handled with the wifiAutoWorld message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_wifiAutoWorld(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.wifiAutoWorld;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoWorld on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoPrivateChat. The capitalised Lua key must be used exactly as registered,
	/// since Lua keys are case-sensitive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoPrivateChat(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoPrivateChat;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoPrivateChat on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoXianMeng. It pushes the stored bool and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoXianMeng(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoXianMeng;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoXianMeng on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoTeam. It is distinct from wifiAutoTeam; the two bools are read independently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoTeam(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoTeam;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoTeam on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoWorld. It follows the same steps as the other bool getters, with AutoWorld
	/// named in the error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoWorld(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoWorld;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoWorld on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoBuyMedicine. This is a bool, unlike autoUseMedicine further down, which is a
	/// byte and reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoBuyMedicine(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoBuyMedicine;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBuyMedicine on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickWhiteEquip. It reads the flag from the instance at slot 1 and pushes it as a
	/// Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickWhiteEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickWhiteEquip;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickWhiteEquip on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickHighEquip. It leaves one boolean on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickHighEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickHighEquip;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickHighEquip on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickGemStone. Exceptions are passed to toluaL_exception with the PickGemStone
	/// message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickGemStone(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickGemStone;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickGemStone on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickBook. It does the same single bool read as the other Pick getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickBook(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickBook;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickBook on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickMaterial. It needs a SystemSettingData at slot 1; any other type fails the
	/// cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickMaterial(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickMaterial;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickMaterial on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickConsume. It pushes the stored flag unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickConsume(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickConsume;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickConsume on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickTreatureBox. The Lua key is spelled exactly as registered, and it must match
	/// for the lookup to reach this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickTreatureBox(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickTreatureBox;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickTreatureBox on a nil value");

		}

	}



	/// <summary>
	/// Getter for PickTreatureMap. It has the same key-spelling dependency as PickTreatureBox.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_PickTreatureMap(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.PickTreatureMap;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickTreatureMap on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoSell. It returns one Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoSell(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoSell;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoSell on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoFeed. This is the general flag; the three AutoFeed colour fields below are
	/// separate bools with their own getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoFeed(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoFeed;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeed on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoFeedGreedEquip. It reads only this field, whatever the value of AutoFeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoFeedGreedEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoFeedGreedEquip;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeedGreedEquip on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoFeedBlueEquip. It uses the same single bool read and push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoFeedBlueEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoFeedBlueEquip;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeedBlueEquip on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoFeedPurpleEquip. It reports failures under its own field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoFeedPurpleEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoFeedPurpleEquip;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeedPurpleEquip on a nil value");

		}

	}



	/// <summary>
	/// Getter for AutoResurgence, the last bool getter. The getters after it push numbers instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_AutoResurgence(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool ret = obj.AutoResurgence;

			LuaDLL.lua_pushboolean(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoResurgence on a nil value");

		}

	}



	/// <summary>
	/// Getter for maxShowPeople, a byte. The value is pushed as a Lua number, so Lua always
	/// receives a whole number in 0..255; a stored 30 reads back as 30.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_maxShowPeople(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte ret = obj.maxShowPeople;

			// byte converts implicitly to the double that lua_pushnumber takes, so no cast is
			// needed and no value is lost.
			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxShowPeople on a nil value");

		}

	}



	/// <summary>
	/// Getter for graphicsQuality, another byte. Lua gets a plain number, not an enum or a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_graphicsQuality(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte ret = obj.graphicsQuality;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index graphicsQuality on a nil value");

		}

	}



	/// <summary>
	/// Getter for autoUseMedicine. Although its name resembles AutoBuyMedicine, it is a byte pushed
	/// as a number, not a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_autoUseMedicine(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte ret = obj.autoUseMedicine;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoUseMedicine on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder1. It returns a byte-valued number in 0..255, using the same steps as
	/// maxShowPeople.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder1(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte ret = obj.placeholder1;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder1 on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder2. This byte field reaches Lua widened to a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder2(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte ret = obj.placeholder2;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder2 on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder3. It pushes one number and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder3(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte ret = obj.placeholder3;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder3 on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder4, the last byte getter. The remaining getters read short fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder4(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte ret = obj.placeholder4;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder4 on a nil value");

		}

	}



	/// <summary>
	/// Getter for noDisturbingStarTime, a short. Lua sees values in -32768..32767, and a stored -1
	/// comes back as -1, not as an unsigned number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_noDisturbingStarTime(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short ret = obj.noDisturbingStarTime;

			// Passing the short to lua_pushnumber widens it to a double without loss, since every
			// short fits exactly.
			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noDisturbingStarTime on a nil value");

		}

	}



	/// <summary>
	/// Getter for noDisturbingEndTime. It is read independently of noDisturbingStarTime; this
	/// wrapper does not compare or order the two.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_noDisturbingEndTime(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short ret = obj.noDisturbingEndTime;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noDisturbingEndTime on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder5, a short. Negative stored values keep their sign in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder5(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short ret = obj.placeholder5;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder5 on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder6. It pushes the short as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder6(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short ret = obj.placeholder6;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder6 on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder7. It uses the same short read and single push as placeholder5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder7(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short ret = obj.placeholder7;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder7 on a nil value");

		}

	}



	/// <summary>
	/// Getter for placeholder8, the last getter registered. It returns one number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int get_placeholder8(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short ret = obj.placeholder8;

			LuaDLL.lua_pushnumber(L, ret);

			return 1;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder8 on a nil value");

		}

	}



	/// <summary>
	/// Lua setter for openMusic. ToLua calls it with the object at slot 1 and the assigned value at
	/// slot 2. It returns 0 because an assignment produces no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_openMusic(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			// luaL_checkboolean demands an actual Lua boolean, so assigning nil or 0 raises an
			// argument error instead of being read as false or true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			// The field is written only after both the cast and the argument check have succeeded,
			// so a failed assignment leaves the old setting in place.
			obj.openMusic = arg0;

			return 0;

		}

		catch(Exception e)

		{

			// Setters reuse the getter's message for the same field, so the error text alone does
			// not show whether a read or a write failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openMusic on a nil value");

		}

	}



	/// <summary>
	/// Setter for openSound. It checks for a boolean at slot 2, then stores it; it returns no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_openSound(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.openSound = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openSound on a nil value");

		}

	}



	/// <summary>
	/// Setter for savePowerMode. Assigning the string "true" fails the boolean check, and the field
	/// keeps its prior value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_savePowerMode(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.savePowerMode = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index savePowerMode on a nil value");

		}

	}



	/// <summary>
	/// Setter for remindLingHunShiLianChang. It needs the object at slot 1 and a Lua boolean at
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_remindLingHunShiLianChang(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.remindLingHunShiLianChang = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remindLingHunShiLianChang on a nil value");

		}

	}



	/// <summary>
	/// Setter for remindBaGuaDiGong. It stores the checked boolean and reports zero results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_remindBaGuaDiGong(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.remindBaGuaDiGong = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remindBaGuaDiGong on a nil value");

		}

	}



	/// <summary>
	/// Setter for remindXianGongTanBao. A nil receiver leaves o null, and the catch reports the
	/// fixed field message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_remindXianGongTanBao(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.remindXianGongTanBao = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index remindXianGongTanBao on a nil value");

		}

	}



	/// <summary>
	/// Setter for noDisturbing. It changes only the flag; the time fields keep whatever values were
	/// last assigned to them.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_noDisturbing(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.noDisturbing = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noDisturbing on a nil value");

		}

	}



	/// <summary>
	/// Setter for bossNotify. It does the same check-then-assign steps as set_openMusic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_bossNotify(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.bossNotify = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossNotify on a nil value");

		}

	}



	/// <summary>
	/// Setter for privateChatNotify. It writes the new bool directly into the instance that Lua
	/// indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_privateChatNotify(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.privateChatNotify = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index privateChatNotify on a nil value");

		}

	}



	/// <summary>
	/// Setter for offlineTimeNotify. A non-boolean value at slot 2 is rejected before the write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_offlineTimeNotify(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.offlineTimeNotify = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offlineTimeNotify on a nil value");

		}

	}



	/// <summary>
	/// Setter for showSysCH. It returns 0 after storing the boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_showSysCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.showSysCH = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showSysCH on a nil value");

		}

	}



	/// <summary>
	/// Setter for showWorldCH. It writes only showWorldCH; the other channel flags are untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_showWorldCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.showWorldCH = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showWorldCH on a nil value");

		}

	}



	/// <summary>
	/// Setter for showTeamBuildCH. It is independent of showTeamCH.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_showTeamBuildCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.showTeamBuildCH = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showTeamBuildCH on a nil value");

		}

	}



	/// <summary>
	/// Setter for showTeamCH. It needs a Lua boolean at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_showTeamCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.showTeamCH = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showTeamCH on a nil value");

		}

	}



	/// <summary>
	/// Setter for showXianMengCH. A cast or argument failure lands in the catch block with the
	/// showXianMengCH message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_showXianMengCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.showXianMengCH = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showXianMengCH on a nil value");

		}

	}



	/// <summary>
	/// Setter for showPrivateChatCH. It stores the checked boolean on the instance from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_showPrivateChatCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.showPrivateChatCH = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showPrivateChatCH on a nil value");

		}

	}



	/// <summary>
	/// Setter for showKuaFuCH, the last of the channel flags. It performs the same boolean check
	/// and assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_showKuaFuCH(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.showKuaFuCH = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showKuaFuCH on a nil value");

		}

	}



	/// <summary>
	/// Setter for wifiAutoPrivateChat. It writes the wifi-prefixed flag only, leaving
	/// AutoPrivateChat unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_wifiAutoPrivateChat(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.wifiAutoPrivateChat = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoPrivateChat on a nil value");

		}

	}



	/// <summary>
	/// Setter for wifiAutoXianMeng. It rejects non-boolean input with an argument error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_wifiAutoXianMeng(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.wifiAutoXianMeng = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoXianMeng on a nil value");

		}

	}



	/// <summary>
	/// Setter for wifiAutoTeam. It returns zero results after assigning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_wifiAutoTeam(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.wifiAutoTeam = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoTeam on a nil value");

		}

	}



	/// <summary>
	/// Setter for wifiAutoWorld. It does the same check-then-assign steps as the other bool
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_wifiAutoWorld(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.wifiAutoWorld = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wifiAutoWorld on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoPrivateChat. It affects only this field, not its wifi-prefixed counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoPrivateChat(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoPrivateChat = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoPrivateChat on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoXianMeng. It needs the object at slot 1 and a boolean at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoXianMeng(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoXianMeng = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoXianMeng on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoTeam. A failed check leaves the previous value stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoTeam(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoTeam = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoTeam on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoWorld. It stores the boolean and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoWorld(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoWorld = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoWorld on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoBuyMedicine. It takes a boolean, whereas set_autoUseMedicine below takes a
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoBuyMedicine(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoBuyMedicine = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoBuyMedicine on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickWhiteEquip. It writes one bool after the argument check passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickWhiteEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickWhiteEquip = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickWhiteEquip on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickHighEquip. It is independent of PickWhiteEquip; each Pick flag is set on its
	/// own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickHighEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickHighEquip = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickHighEquip on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickGemStone. It rejects nil as a value instead of clearing the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickGemStone(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickGemStone = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickGemStone on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickBook. It does the same boolean check and store.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickBook(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickBook = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickBook on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickMaterial. It returns no results to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickMaterial(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickMaterial = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickMaterial on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickConsume. A wrong receiver type fails the cast before the argument is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickConsume(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickConsume = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickConsume on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickTreatureBox. The Lua key must be spelled exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickTreatureBox(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickTreatureBox = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickTreatureBox on a nil value");

		}

	}



	/// <summary>
	/// Setter for PickTreatureMap. It stores the checked boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_PickTreatureMap(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.PickTreatureMap = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PickTreatureMap on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoSell. It has the same check-then-assign flow as set_openMusic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoSell(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoSell = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoSell on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoFeed. It changes only the general flag; the three colour-specific AutoFeed
	/// fields are set separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoFeed(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoFeed = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeed on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoFeedGreedEquip. It writes this bool regardless of the current AutoFeed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoFeedGreedEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoFeedGreedEquip = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeedGreedEquip on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoFeedBlueEquip. It needs a Lua boolean at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoFeedBlueEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoFeedBlueEquip = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeedBlueEquip on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoFeedPurpleEquip. It returns 0 after the write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoFeedPurpleEquip(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoFeedPurpleEquip = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoFeedPurpleEquip on a nil value");

		}

	}



	/// <summary>
	/// Setter for AutoResurgence, the last bool setter. The setters after it read numbers instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_AutoResurgence(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);

			obj.AutoResurgence = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutoResurgence on a nil value");

		}

	}



	/// <summary>
	/// Setter for maxShowPeople. luaL_checknumber requires a numeric argument, so assigning true is
	/// rejected. The value then arrives as a double and is narrowed to byte.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_maxShowPeople(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			// The cast drops any fraction toward zero, so 12.9 stores 12. It does not clamp, and
			// C# leaves out-of-range double-to-byte casts unspecified in unchecked code, so
			// callers keep values within 0..255.
			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);

			obj.maxShowPeople = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxShowPeople on a nil value");

		}

	}



	/// <summary>
	/// Setter for graphicsQuality. It uses the same number check and byte narrowing as
	/// maxShowPeople, so 2.5 stores 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_graphicsQuality(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);

			obj.graphicsQuality = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index graphicsQuality on a nil value");

		}

	}



	/// <summary>
	/// Setter for autoUseMedicine. It takes a number, not a boolean; the input should fit 0..255
	/// before the byte cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_autoUseMedicine(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);

			obj.autoUseMedicine = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoUseMedicine on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder1. It narrows the checked number to byte by truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder1(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder1 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder1 on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder2. It needs a Lua number at slot 2 within byte range.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder2(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder2 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder2 on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder3. Its fractional input is cut, so 7.99 becomes 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder3(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder3 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder3 on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder4, the last byte setter. It uses the same check, cast and store.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder4(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			byte arg0 = (byte)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder4 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder4 on a nil value");

		}

	}



	/// <summary>
	/// Setter for noDisturbingStarTime. The number is narrowed to short by truncation toward zero,
	/// so 1230.75 stores 1230 and -2.5 stores -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_noDisturbingStarTime(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			// Input should fit in -32768..32767; like the byte setters, the cast does not clamp
			// values outside that range.
			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);

			obj.noDisturbingStarTime = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noDisturbingStarTime on a nil value");

		}

	}



	/// <summary>
	/// Setter for noDisturbingEndTime. It stores its value without comparing it to
	/// noDisturbingStarTime, so any ordering between the two is left to the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_noDisturbingEndTime(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);

			obj.noDisturbingEndTime = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index noDisturbingEndTime on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder5. It narrows a checked Lua number to short.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder5(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder5 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder5 on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder6. It accepts negative input, unlike the byte setters, as long as it
	/// fits in a short.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder6(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder6 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder6 on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder7. It truncates the fraction and stores the short.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder7(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder7 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder7 on a nil value");

		}

	}



	/// <summary>
	/// Setter for placeholder8, the last accessor registered. It has the same short narrowing, with
	/// its failures reported under the placeholder8 message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]

	private static int set_placeholder8(IntPtr L)

	{

		object o = null;

		try

		{

			o = ToLua.ToObject(L, 1);

			LocalPersistences.SystemSettingData obj = (LocalPersistences.SystemSettingData)o;

			short arg0 = (short)LuaDLL.luaL_checknumber(L, 2);

			obj.placeholder8 = arg0;

			return 0;

		}

		catch(Exception e)

		{

			return LuaDLL.toluaL_exception(L, e, o, "attempt to index placeholder8 on a nil value");

		}

	}

}
