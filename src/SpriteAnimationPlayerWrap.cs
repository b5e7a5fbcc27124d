/*
 * Exposes SpriteAnimationPlayer to Lua through the ToLua runtime: Register binds each Lua-visible
 * name to a static callback, and each callback reads its arguments from the Lua stack at L, calls
 * the matching member on the player, and pushes any result back. Methods check their argument
 * count and types first, while property getters and setters take the instance at slot 1 and the
 * new value at slot 2. Every callback wraps its body in try/catch and turns a caught exception
 * into a Lua error through toluaL_exception, so no managed exception returns into native Lua code.
 * Register must run on a LuaState before Lua code uses any of these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks; the instance constructor does nothing and the class keeps no state
/// of its own.
/// </summary>
public class SpriteAnimationPlayerWrap
{
	public SpriteAnimationPlayerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Opens the class table for SpriteAnimationPlayer and links it under
		// AssetRefLoaderGenericMono<SpriteAnimation>; every RegFunction and RegVar call must come
		// between this and EndClass.
		L.BeginClass(typeof(SpriteAnimationPlayer), typeof(Loaders.AssetRefLoaderGenericMono<SpriteAnimation>), null);
		L.RegFunction("PlayAnimation", new LuaCSFunction(SpriteAnimationPlayerWrap.PlayAnimation));
		L.RegFunction("DisableVisible", new LuaCSFunction(SpriteAnimationPlayerWrap.DisableVisible));
		L.RegFunction("Load", new LuaCSFunction(SpriteAnimationPlayerWrap.Load));
		L.RegFunction("SetAnimationID", new LuaCSFunction(SpriteAnimationPlayerWrap.SetAnimationID));
		// Both SetAnimationID and SetAnimationId are registered; Lua names are case-sensitive, so
		// each spelling reaches its own C# method.
		L.RegFunction("SetAnimationId", new LuaCSFunction(SpriteAnimationPlayerWrap.SetAnimationId));
		L.RegFunction("CheckWantToLoad", new LuaCSFunction(SpriteAnimationPlayerWrap.CheckWantToLoad));
		L.RegFunction("ReplayAnimation", new LuaCSFunction(SpriteAnimationPlayerWrap.ReplayAnimation));
		L.RegFunction("DestoryAsset", new LuaCSFunction(SpriteAnimationPlayerWrap.DestoryAsset));
		L.RegFunction("UnLoadAnimationAsset", new LuaCSFunction(SpriteAnimationPlayerWrap.UnLoadAnimationAsset));
		// Lua's __eq metamethod routes == between two wrapped values to op_Equality, and
		// __tostring uses the shared ToLua formatter.
		L.RegFunction("__eq", new LuaCSFunction(SpriteAnimationPlayerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so from Lua the name reads and writes like a
		// plain field.
		L.RegVar("visualize", new LuaCSFunction(SpriteAnimationPlayerWrap.get_visualize), new LuaCSFunction(SpriteAnimationPlayerWrap.set_visualize));
		L.RegVar("IsSetNative", new LuaCSFunction(SpriteAnimationPlayerWrap.get_IsSetNative), new LuaCSFunction(SpriteAnimationPlayerWrap.set_IsSetNative));
		L.RegVar("PlayWhenEnable", new LuaCSFunction(SpriteAnimationPlayerWrap.get_PlayWhenEnable), new LuaCSFunction(SpriteAnimationPlayerWrap.set_PlayWhenEnable));
		L.RegVar("CurrentFrames", new LuaCSFunction(SpriteAnimationPlayerWrap.get_CurrentFrames), new LuaCSFunction(SpriteAnimationPlayerWrap.set_CurrentFrames));
		// The Lua name FrameIndex maps onto the C# property CurrentFrameIndex, in both the getter
		// and the setter.
		L.RegVar("FrameIndex", new LuaCSFunction(SpriteAnimationPlayerWrap.get_FrameIndex), new LuaCSFunction(SpriteAnimationPlayerWrap.set_FrameIndex));
		L.RegVar("CompleteCallback", new LuaCSFunction(SpriteAnimationPlayerWrap.get_CompleteCallback), new LuaCSFunction(SpriteAnimationPlayerWrap.set_CompleteCallback));
		L.RegVar("isOverridePivot", new LuaCSFunction(SpriteAnimationPlayerWrap.get_isOverridePivot), new LuaCSFunction(SpriteAnimationPlayerWrap.set_isOverridePivot));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnimation(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack slots are required: the player (self, as passed by a colon call)
			// and the animation; any other count raises a Lua error before the player is touched.
			ToLua.CheckArgsCount(L, 2);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			SpriteAnimation anim = (SpriteAnimation)ToLua.CheckObject<SpriteAnimation>(L, 2);
			spriteAnimationPlayer.PlayAnimation(anim);
			// Returning 0 tells Lua the call produces no results.
			result = 0;
		}
		catch (Exception e)
		{
			// The value from toluaL_exception is returned unchanged as this callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisableVisible(IntPtr L)
	{
		int result;
		try
		{
			// Only one slot is allowed: the player itself.
			ToLua.CheckArgsCount(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			spriteAnimationPlayer.DisableVisible();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by stack size alone: player:Load("x") gives 2 slots and the
			// one-string Load runs, while player:Load("root", "x") gives 3 and the two-string form
			// runs.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
				string anim = ToLua.CheckString(L, 2);
				spriteAnimationPlayer.Load(anim);
				result = 0;
			}
			else if (num == 3)
			{
				SpriteAnimationPlayer spriteAnimationPlayer2 = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
				string rootPath = ToLua.CheckString(L, 2);
				string anim2 = ToLua.CheckString(L, 3);
				spriteAnimationPlayer2.Load(rootPath, anim2);
				result = 0;
			}
			else
			{
				// Any other count, such as a bare player:Load() with 1 slot or four arguments, is
				// rejected with an error naming the method.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SpriteAnimationPlayer.Load");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnimationID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			// The Lua number is cast to int, which drops any fraction toward zero: 3.9 becomes 3
			// and -2.5 becomes -2.
			int animationID = (int)LuaDLL.luaL_checknumber(L, 2);
			spriteAnimationPlayer.SetAnimationID(animationID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAnimationId(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			int animationID = (int)LuaDLL.luaL_checknumber(L, 2);
			spriteAnimationPlayer.SetAnimationId(animationID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckWantToLoad(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			int animationID = (int)LuaDLL.luaL_checknumber(L, 2);
			bool b = spriteAnimationPlayer.CheckWantToLoad(animationID);
			// The boolean is pushed and 1 is returned, so Lua receives it as the single result of
			// the call.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReplayAnimation(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments besides the player.
			ToLua.CheckArgsCount(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			spriteAnimationPlayer.ReplayAnimation();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DestoryAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			spriteAnimationPlayer.DestoryAsset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnLoadAnimationAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)ToLua.CheckObject<SpriteAnimationPlayer>(L, 1);
			spriteAnimationPlayer.UnLoadAnimationAsset();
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
			ToLua.CheckArgsCount(L, 2);
			// Both operands are taken with ToObject rather than CheckObject, so any wrapped
			// UnityEngine.Object can be compared; a value of another type makes the cast throw,
			// and the catch turns that into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's own == operator, so a destroyed object compares equal
			// to nil instead of being compared as a plain reference.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visualize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Getters read the instance without a type check; if slot 1 is nil the cast yields
			// null and the member access throws, and the catch then hands obj to the handler along
			// with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			UnityEngine.UI.Image visualize = spriteAnimationPlayer.visualize;
			// Pushed through the UnityEngine.Object overload so the Image reaches Lua as a Unity
			// object wrapper.
			ToLua.Push(L, (UnityEngine.Object)visualize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visualize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSetNative(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			bool isSetNative = spriteAnimationPlayer.IsSetNative;
			LuaDLL.lua_pushboolean(L, isSetNative);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSetNative on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PlayWhenEnable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			bool playWhenEnable = spriteAnimationPlayer.PlayWhenEnable;
			LuaDLL.lua_pushboolean(L, playWhenEnable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayWhenEnable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentFrames(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			// CurrentFrames is handed to Lua the same way as visualize, as a UnityEngine.Object.
			SpriteAnimation currentFrames = spriteAnimationPlayer.CurrentFrames;
			ToLua.Push(L, (UnityEngine.Object)currentFrames);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentFrames on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FrameIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			int currentFrameIndex = spriteAnimationPlayer.CurrentFrameIndex;
			// Pushed as a Lua integer, so Lua sees a whole number rather than a float.
			LuaDLL.lua_pushinteger(L, currentFrameIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FrameIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CompleteCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			UnityEngine.Events.UnityEvent completeCallback = spriteAnimationPlayer.CompleteCallback;
			// UnityEvent is not a UnityEngine.Object, so it goes through the general PushObject
			// path instead.
			ToLua.PushObject(L, completeCallback);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CompleteCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isOverridePivot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			bool isOverridePivot = spriteAnimationPlayer.isOverridePivot;
			LuaDLL.lua_pushboolean(L, isOverridePivot);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOverridePivot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visualize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			// The new value must be an Image at slot 2; CheckObject raises a Lua error for a value
			// of another type.
			UnityEngine.UI.Image visualize = (UnityEngine.UI.Image)ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			spriteAnimationPlayer.visualize = visualize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visualize on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsSetNative(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			// Slot 2 must hold a Lua boolean; luaL_checkboolean raises an error for other values.
			bool isSetNative = LuaDLL.luaL_checkboolean(L, 2);
			spriteAnimationPlayer.IsSetNative = isSetNative;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSetNative on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PlayWhenEnable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			bool playWhenEnable = LuaDLL.luaL_checkboolean(L, 2);
			spriteAnimationPlayer.PlayWhenEnable = playWhenEnable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlayWhenEnable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurrentFrames(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			// The value at slot 2 must be a SpriteAnimation; other types are rejected by
			// CheckObject.
			SpriteAnimation currentFrames = (SpriteAnimation)ToLua.CheckObject<SpriteAnimation>(L, 2);
			spriteAnimationPlayer.CurrentFrames = currentFrames;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentFrames on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FrameIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			// Same int truncation as SetAnimationID: assigning 4.5 from Lua stores 4.
			int currentFrameIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			spriteAnimationPlayer.CurrentFrameIndex = currentFrameIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FrameIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CompleteCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			// The value at slot 2 must be a UnityEvent; CheckObject rejects other types before the
			// assignment.
			UnityEngine.Events.UnityEvent completeCallback = (UnityEngine.Events.UnityEvent)ToLua.CheckObject<UnityEngine.Events.UnityEvent>(L, 2);
			spriteAnimationPlayer.CompleteCallback = completeCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CompleteCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isOverridePivot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SpriteAnimationPlayer spriteAnimationPlayer = (SpriteAnimationPlayer)obj;
			// Works like set_IsSetNative: a Lua boolean at slot 2 is required before the flag is
			// written.
			bool isOverridePivot = LuaDLL.luaL_checkboolean(L, 2);
			spriteAnimationPlayer.isOverridePivot = isOverridePivot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isOverridePivot on a nil value");
		}
		return result;
	}
}
