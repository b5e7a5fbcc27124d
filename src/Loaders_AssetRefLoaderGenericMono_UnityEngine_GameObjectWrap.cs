/// <summary>
/// Registers AssetRefLoaderGenericMono for GameObject under an explicit Lua name, with
/// MonoBehaviour as base and no members.
/// </summary>
public class Loaders_AssetRefLoaderGenericMono_UnityEngine_GameObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Loaders.AssetRefLoaderGenericMono<UnityEngine.GameObject>), typeof(UnityEngine.MonoBehaviour), "AssetRefLoaderGenericMono_UnityEngine_GameObject");
		L.EndClass();
	}
}
