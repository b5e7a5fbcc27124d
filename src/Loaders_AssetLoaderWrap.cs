/// <summary>
/// Exposes Loaders.AssetLoader to Lua through the ToLua binding layer: Register declares the class
/// and binds each name to a static callback here. Each callback reads its arguments from the Lua
/// stack by position, checks their types with the Check helpers, calls the matching AssetLoader
/// member, pushes any result and returns how many values it pushed. Overloaded loaders are chosen
/// by the number of stack arguments, with the shorter form passing a fixed value for the last
/// parameter. Exceptions thrown inside a callback are turned into Lua errors through
/// toluaL_exception instead of leaving the callback.
/// </summary>
public class Loaders_AssetLoaderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Declares the wrapped type with UnityEngine.MonoBehaviour as its base; every RegFunction
		// and RegVar below belongs to this class only because it comes before EndClass closes it.
		L.BeginClass(typeof(Loaders.AssetLoader), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("LoadAssetAsGameObject", LoadAssetAsGameObject);
		L.RegFunction("LoadAssetSpriteAndAltas", LoadAssetSpriteAndAltas);
		L.RegFunction("LoadAssetSpriteFromAtlas", LoadAssetSpriteFromAtlas);
		L.RegFunction("LoadAssetSprite", LoadAssetSprite);
		L.RegFunction("Preload", Preload);
		L.RegFunction("MarkStatic", MarkStatic);
		// Binding the __eq metamethod makes Lua's == on two wrapped objects run op_Equality below
		// instead of comparing references on the Lua side; __tostring uses ToLua's shared string
		// conversion.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. The two counters are static fields on
		// AssetLoader, while PoolCullDelay is an instance member whose accessors read the receiver
		// from stack slot 1.
		L.RegVar("s_loaded_count", get_s_loaded_count, set_s_loaded_count);
		L.RegVar("s_assetload_count", get_s_assetload_count, set_s_assetload_count);
		L.RegVar("PoolCullDelay", get_PoolCullDelay, set_PoolCullDelay);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInstance(System.IntPtr L)
	{
		try
		{
			// GetInstance accepts no arguments, and CheckArgsCount raises a Lua error for any
			// other count; the callback returns 1 because it pushes exactly one value.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Loaders.AssetLoader o = Loaders.AssetLoader.GetInstance();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			// The C# exception becomes a Lua error, and the callback returns whatever
			// toluaL_exception returns.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetAsGameObject(System.IntPtr L)
	{
		try
		{
			// The stack height is the argument count and picks the overload: 7 arguments use eMid
			// priority, 8 read the priority from slot 8.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				// luaL_checknumber yields a double, and the cast truncates toward zero, so a Lua
				// value of 2.9 becomes 2.
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// CheckDelegate converts the Lua value in slot 6 into the C# delegate type that
				// AssetLoader will call back.
				Loaders.LoadAssetRefCallback<UnityEngine.GameObject> arg5 = (Loaders.LoadAssetRefCallback<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.GameObject>>(L, 6);
				Loaders.NeedDownloadCallback arg6 = (Loaders.NeedDownloadCallback)LuaInterface.ToLua.CheckDelegate<Loaders.NeedDownloadCallback>(L, 7);
				// With 7 arguments the priority parameter is fixed at eMid.
				Loaders.AssetLoader.LoadAssetAsGameObject(arg0, arg1, arg2, arg3, arg4, arg5, arg6, AssetBundleBuilder.eABLoadPriority.eMid);
				return 0;
			}
			else if (count == 8)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				Loaders.LoadAssetRefCallback<UnityEngine.GameObject> arg5 = (Loaders.LoadAssetRefCallback<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.GameObject>>(L, 6);
				Loaders.NeedDownloadCallback arg6 = (Loaders.NeedDownloadCallback)LuaInterface.ToLua.CheckDelegate<Loaders.NeedDownloadCallback>(L, 7);
				// CheckObject validates slot 8 against the enum type, and the cast unboxes the
				// result into the priority.
				AssetBundleBuilder.eABLoadPriority arg7 = (AssetBundleBuilder.eABLoadPriority)LuaInterface.ToLua.CheckObject(L, 8, typeof(AssetBundleBuilder.eABLoadPriority));
				Loaders.AssetLoader.LoadAssetAsGameObject(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else
			{
				// Any other count, such as 6 or 9 arguments, ends here with a Lua error naming the
				// method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Loaders.AssetLoader.LoadAssetAsGameObject");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetSpriteAndAltas(System.IntPtr L)
	{
		try
		{
			// 6 arguments pass true as the final flag, and 7 arguments read it from slot 7.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				// Slots 4 and 5 must both be Lua booleans; luaL_checkboolean raises a Lua error
				// for other types.
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				Loaders.LoadAssetRefCallback<UnityEngine.Sprite> arg5 = (Loaders.LoadAssetRefCallback<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>(L, 6);
				Loaders.AssetLoader.LoadAssetSpriteAndAltas(arg0, arg1, arg2, arg3, arg4, arg5, true);
				return 0;
			}
			else if (count == 7)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				Loaders.LoadAssetRefCallback<UnityEngine.Sprite> arg5 = (Loaders.LoadAssetRefCallback<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>(L, 6);
				// The seventh argument replaces the true that the 6-argument form passes.
				bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				Loaders.AssetLoader.LoadAssetSpriteAndAltas(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Loaders.AssetLoader.LoadAssetSpriteAndAltas");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetSpriteFromAtlas(System.IntPtr L)
	{
		try
		{
			// This method takes one string fewer than its neighbours, so the overloads are 5 and 6
			// arguments and the callback sits in slot 5.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				Loaders.LoadAssetRefCallback<UnityEngine.Sprite> arg4 = (Loaders.LoadAssetRefCallback<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>(L, 5);
				// With 5 arguments the final flag is fixed at true.
				Loaders.AssetLoader.LoadAssetSpriteFromAtlas(arg0, arg1, arg2, arg3, arg4, true);
				return 0;
			}
			else if (count == 6)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				Loaders.LoadAssetRefCallback<UnityEngine.Sprite> arg4 = (Loaders.LoadAssetRefCallback<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>(L, 5);
				// With 6 arguments the final flag comes from slot 6.
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				Loaders.AssetLoader.LoadAssetSpriteFromAtlas(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Loaders.AssetLoader.LoadAssetSpriteFromAtlas");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetSprite(System.IntPtr L)
	{
		try
		{
			// Same shape as LoadAssetSpriteAndAltas: 6 arguments pass true as the last flag, and 7
			// take it from slot 7.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				Loaders.LoadAssetRefCallback<UnityEngine.Sprite> arg5 = (Loaders.LoadAssetRefCallback<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>(L, 6);
				Loaders.AssetLoader.LoadAssetSprite(arg0, arg1, arg2, arg3, arg4, arg5, true);
				return 0;
			}
			else if (count == 7)
			{
				System.Object[] arg0 = LuaInterface.ToLua.CheckObjectArray(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				string arg2 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				Loaders.LoadAssetRefCallback<UnityEngine.Sprite> arg5 = (Loaders.LoadAssetRefCallback<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<Loaders.LoadAssetRefCallback<UnityEngine.Sprite>>(L, 6);
				bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				Loaders.AssetLoader.LoadAssetSprite(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				// Any count other than 6 or 7 raises a Lua error naming the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Loaders.AssetLoader.LoadAssetSprite");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Preload(System.IntPtr L)
	{
		try
		{
			// Preload takes exactly two strings and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			Loaders.AssetLoader.Preload(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MarkStatic(System.IntPtr L)
	{
		try
		{
			// MarkStatic takes exactly two strings and a boolean, in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			Loaders.AssetLoader.MarkStatic(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check, so a non-UnityEngine.Object value makes the cast
			// throw, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The operands are typed as UnityEngine.Object, so == is Unity's overloaded operator,
			// under which a destroyed object compares equal to null.
			bool o = arg0 == arg1;
			// The comparison result is pushed as a Lua boolean, hence the return value of 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_s_loaded_count(System.IntPtr L)
	{
		try
		{
			// Static getters read nothing from the stack; they push the field's current value as a
			// Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, Loaders.AssetLoader.s_loaded_count);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_s_assetload_count(System.IntPtr L)
	{
		try
		{
			// Same pattern as the counter getter above, for the other static counter.
			LuaInterface.LuaDLL.lua_pushinteger(L, Loaders.AssetLoader.s_assetload_count);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PoolCullDelay(System.IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver to toluaL_exception,
		// which uses the nil-index message for a missing receiver.
		object o = null;

		try
		{
			// Slot 1 holds the AssetLoader instance the property was read on; the cast throws if
			// it holds anything else.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Loaders.AssetLoader obj = (Loaders.AssetLoader)o;
			int ret = obj.PoolCullDelay;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PoolCullDelay on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_s_loaded_count(System.IntPtr L)
	{
		try
		{
			// For static setters the new value is in slot 2, and slot 1 is not read.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Loaders.AssetLoader.s_loaded_count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_s_assetload_count(System.IntPtr L)
	{
		try
		{
			// Same pattern as the counter setter above: slot 2 is truncated to an int and stored
			// in the static field.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Loaders.AssetLoader.s_assetload_count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PoolCullDelay(System.IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver comes from slot 1 and the new value from slot 2, matching the getter's
			// layout.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Loaders.AssetLoader obj = (Loaders.AssetLoader)o;
			// The Lua number is truncated to an int before assignment, so 1.5 stores 1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PoolCullDelay = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PoolCullDelay on a nil value");
		}
	}
}
