public class Loaders_AssetRefGameObjectLoaderMonoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Loaders.AssetRefGameObjectLoaderMono), typeof(Loaders.AssetRefLoaderGenericMono<UnityEngine.GameObject>), null);
		L.EndClass();
	}
}
