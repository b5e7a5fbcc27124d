/// <summary>
/// Exposes the static game class Framework.PetInterface to Lua as a library named "PetInterface".
/// Register binds each Lua-visible name to a private callback here, and each callback reads its
/// arguments from the Lua stack, calls the matching PetInterface member and reports how many values
/// it pushed back. The callbacks share only PetInterface's static state, such as the battle pet
/// list and the group-AI flag. A .NET exception raised inside any callback is caught and turned
/// into a Lua error, so it never crosses into the native Lua runtime.
/// </summary>
public class Framework_PetInterfaceWrap
{
	/// <summary>
	/// Each delegate handed to the native Lua state is also stored in a static field, so a managed
	/// reference keeps it from being garbage collected while Lua still holds its function pointer.
	/// </summary>
	private static LuaInterface.LuaCSFunction startupApplicationFunction;
	private static LuaInterface.LuaCSFunction recvPetUseSkillFunction;
	private static LuaInterface.LuaCSFunction clearBattlePlayerPetsFunction;
	private static LuaInterface.LuaCSFunction registerBattlePlayerPetFunction;
	private static LuaInterface.LuaCSFunction setupFormationFunction;
	private static LuaInterface.LuaCSFunction unRegisterBattlePlayerPetFunction;
	private static LuaInterface.LuaCSFunction startAIFunction;
	private static LuaInterface.LuaCSFunction handlePetUseSkillFunction;
	private static LuaInterface.LuaCSFunction getBattlePlayerPetFunction;
	private static LuaInterface.LuaCSFunction setBattlePlayerPetFunction;
	private static LuaInterface.LuaCSFunction getIsStartAIAsGroupFunction;
	private static LuaInterface.LuaCSFunction setIsStartAIAsGroupFunction;
	public static void Register(LuaInterface.LuaState L)
	{
		// Functions and variables registered between BeginStaticLibs and EndStaticLibs become
		// members of the "PetInterface" table, so EndStaticLibs must follow the last registration.
		L.BeginStaticLibs("PetInterface");
		L.RegFunction("StartupApplication", Framework_PetInterfaceWrap.startupApplicationFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.StartupApplication));
		L.RegFunction("Recv_PetUseSkill", Framework_PetInterfaceWrap.recvPetUseSkillFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.Recv_PetUseSkill));
		L.RegFunction("ClearBattlePlayerPets", Framework_PetInterfaceWrap.clearBattlePlayerPetsFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.ClearBattlePlayerPets));
		L.RegFunction("RegisterBattlePlayerPet", Framework_PetInterfaceWrap.registerBattlePlayerPetFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.RegisterBattlePlayerPet));
		L.RegFunction("SetupFormation", Framework_PetInterfaceWrap.setupFormationFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.SetupFormation));
		L.RegFunction("UnRegisterBattlePlayerPet", Framework_PetInterfaceWrap.unRegisterBattlePlayerPetFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.UnRegisterBattlePlayerPet));
		L.RegFunction("StartAI", Framework_PetInterfaceWrap.startAIFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.StartAI));
		L.RegFunction("Handle_PetUseSkill", Framework_PetInterfaceWrap.handlePetUseSkillFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.Handle_PetUseSkill));
		// RegVar pairs a getter and a setter, so Lua reads and assignments of
		// PetInterface.mBattlePlayerPet and IsStartAIAsGroup go through the get_ and set_
		// callbacks below.
		L.RegVar("mBattlePlayerPet", Framework_PetInterfaceWrap.getBattlePlayerPetFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.get_mBattlePlayerPet), Framework_PetInterfaceWrap.setBattlePlayerPetFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.set_mBattlePlayerPet));
		L.RegVar("IsStartAIAsGroup", Framework_PetInterfaceWrap.getIsStartAIAsGroupFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.get_IsStartAIAsGroup), Framework_PetInterfaceWrap.setIsStartAIAsGroupFunction = new LuaInterface.LuaCSFunction(Framework_PetInterfaceWrap.set_IsStartAIAsGroup));
		L.EndStaticLibs();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartupApplication(System.IntPtr L)
	{
		// Every callback returns the number of values it pushed onto the Lua stack: 0 for calls to
		// void methods and setters, 1 for getters.
		int result;
		try
		{
			// Any argument count other than zero raises a Lua error before PetInterface is
			// touched.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.PetInterface.StartupApplication();
			result = 0;
		}
		catch (System.Exception ex)
		{
			// toluaL_exception raises the caught exception as a Lua error, and its return value is
			// passed back as the callback's result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Recv_PetUseSkill(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// Lua numbers arrive as doubles and are narrowed by cast, so a fractional part is
			// dropped; for example 3.7 becomes bIndex 3.
			byte bIndex = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort skillID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int castTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The target ID is read as a 64-bit integer rather than a double, because a double
			// holds integers exactly only up to 53 bits.
			long targetIDList = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
			Framework.PetInterface.Recv_PetUseSkill(bIndex, skillID, castTime, targetIDList);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ClearBattlePlayerPets(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.PetInterface.ClearBattlePlayerPets();
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RegisterBattlePlayerPet(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject raises a Lua error if slot 1 does not hold a GameLogic.PlayerPet.
			GameLogic.PlayerPet pet = (GameLogic.PlayerPet)LuaInterface.ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// luaL_checkboolean requires slot 3 to hold a Lua boolean.
			bool bCreateGrid = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			Framework.PetInterface.RegisterBattlePlayerPet(pet, index, bCreateGrid);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetupFormation(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.PlayerPet pet = (GameLogic.PlayerPet)LuaInterface.ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			Framework.PetInterface.SetupFormation(pet);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnRegisterBattlePlayerPet(System.IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required: the pet and the integer index that were given when the
			// pet was registered.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLogic.PlayerPet pet = (GameLogic.PlayerPet)LuaInterface.ToLua.CheckObject<GameLogic.PlayerPet>(L, 1);
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Framework.PetInterface.UnRegisterBattlePlayerPet(pet, index);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StartAI(System.IntPtr L)
	{
		int result;
		try
		{
			// StartAI has two overloads, so the callback branches on the stack size instead of
			// calling CheckArgsCount.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string aiName = LuaInterface.ToLua.CheckString(L, 1);
				// When only the AI name is given, -1 is passed as the start value; for example,
				// StartAI("x") becomes PetInterface.StartAI("x", -1).
				Framework.PetInterface.StartAI(aiName, -1);
				result = 0;
			}
			else if (num == 2)
			{
				string aiName2 = LuaInterface.ToLua.CheckString(L, 1);
				int start = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.PetInterface.StartAI(aiName2, start);
				result = 0;
			}
			else
			{
				// For zero or three or more arguments, a Lua error naming the method is raised and
				// nothing is started.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.PetInterface.StartAI");
			}
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Handle_PetUseSkill(System.IntPtr L)
	{
		int result;
		try
		{
			// This callback reads its arguments exactly as Recv_PetUseSkill does, but it calls
			// Handle_PetUseSkill instead.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			byte bIndex = (byte)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			ushort skillID = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int castTime = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			long targetIDList = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
			Framework.PetInterface.Handle_PetUseSkill(bIndex, skillID, castTime, targetIDList);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mBattlePlayerPet(System.IntPtr L)
	{
		int result;
		try
		{
			// PushSealed pushes the List<PlayerPet> as userdata of that exact type, and the
			// callback returns 1 so Lua receives it as the property value.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<GameLogic.PlayerPet>>(L, Framework.PetInterface.mBattlePlayerPet);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsStartAIAsGroup(System.IntPtr L)
	{
		int result;
		try
		{
			// The flag is pushed as a Lua boolean, which makes it one return value.
			LuaInterface.LuaDLL.lua_pushboolean(L, Framework.PetInterface.IsStartAIAsGroup);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mBattlePlayerPet(System.IntPtr L)
	{
		int result;
		try
		{
			// The setters read the new value from stack slot 2 and never read slot 1; CheckObject
			// raises a Lua error if the value is not a List<PlayerPet>.
			System.Collections.Generic.List<GameLogic.PlayerPet> value = (System.Collections.Generic.List<GameLogic.PlayerPet>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<GameLogic.PlayerPet>));
			Framework.PetInterface.mBattlePlayerPet = value;
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsStartAIAsGroup(System.IntPtr L)
	{
		int result;
		try
		{
			// Only a Lua boolean is accepted, so assigning a number or nil raises a Lua error and
			// the flag stays unchanged.
			bool value = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Framework.PetInterface.IsStartAIAsGroup = value;
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
}
