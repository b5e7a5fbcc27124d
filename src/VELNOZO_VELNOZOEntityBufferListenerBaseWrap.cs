/// <summary>
/// Exposes a MonoBehaviour-derived buff listener type to Lua through the ToLua binding layer.
/// Register declares the class with its base type, then binds each Lua-visible name to a static
/// callback. Each callback reads its arguments from the Lua stack by position, calls into the C#
/// object and returns how many values it pushed back. Any exception is turned into a Lua error
/// rather than escaping into native code. The OnBuffClick entry builds a C# delegate from a Lua
/// function, which Lua code can then pass to SetTarget.
/// </summary>
public class VELNOZO_VELNOZOEntityBufferListenerBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VELNOZO.VELNOZOEntityBufferListenerBase), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTarget", new LuaInterface.LuaCSFunction(SetTarget));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		// Equality goes through UnityEngine.Object's overloaded == operator instead of plain Lua
		// reference comparison.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegFunction("OnBuffClick", new LuaInterface.LuaCSFunction(VELNOZO_VELNOZOEntityBufferListenerBase_OnBuffClick));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetTarget(System.IntPtr L)
	{
		try
		{
			// Slot 1 is the instance (a colon call), slot 2 the 64-bit id and slot 3 the delegate;
			// any other argument count raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			VELNOZO.VELNOZOEntityBufferListenerBase obj = (VELNOZO.VELNOZOEntityBufferListenerBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOEntityBufferListenerBase>(L, 1);
			System.Int64 arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick arg1 = (VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick)LuaInterface.ToLua.CheckDelegate<VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick>(L, 3);
			obj.SetTarget(arg0, arg1);
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			// The C# exception is raised as a Lua error, and its return value is passed through as
			// the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			VELNOZO.VELNOZOEntityBufferListenerBase obj = (VELNOZO.VELNOZOEntityBufferListenerBase)LuaInterface.ToLua.CheckObject<VELNOZO.VELNOZOEntityBufferListenerBase>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int VELNOZO_VELNOZOEntityBufferListenerBase_OnBuffClick(System.IntPtr L)
	{
		try
		{
			// One argument means a bare function; with two or more, slot 2 must be a table bound
			// as self.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				System.Delegate arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick>.Create(func);
				LuaInterface.ToLua.Push(L, arg0);
			}
			else
			{
				LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate arg0 = LuaInterface.DelegateTraits<VELNOZO.VELNOZOEntityBufferListenerBase.OnBuffClick>.Create(func, self);
				LuaInterface.ToLua.Push(L, arg0);
			}

			// Exactly one value, the new delegate, is left on the stack for Lua.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
